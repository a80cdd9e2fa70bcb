// Stand-in for OpenCASCADE's viewer (TKV3d, TKService: graphic device, viewer, view, interactive
// context and objects), which can't be had here. It keeps the state that the commands change and
// draws nothing; a dump writes the view's window filled with its background colour.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

internal unsafe partial class Module1
{
    // WNT_GraphicDevice's constructor.
    internal static void bct(WNT_GraphicDevice* a, uint colorCube, nint devContext)
    {
        a->ColorCube = colorCube;
        a->DevContext = devContext;
    }

    // Graphic3d_WNTGraphicDevice's constructor.
    internal static void InitGraphicDevice(Graphic3d_WNTGraphicDevice* a)
    {
        ads(&a->Base);
    }

    // V3d_Viewer's constructor: the viewer keeps its device.
    internal static void InitV3dViewer(V3d_Viewer* a, Handle_Aspect_GraphicDevice* device)
    {
        abp(&a->Device, device);
    }

    // A new view of the viewer: default projection, scale 1, a window of 400 x 300.
    internal static V3d_View* CreateView(V3d_Viewer* a)
    {
        V3d_View* view = (V3d_View*)awa((uint)sizeof(V3d_View));
        rg((Handle_Standard_Transient*)&view->Viewer, (Standard_Transient*)a);
        bav(view, 0U);
        view->WindowWidth = 400;
        view->WindowHeight = 300;
        return view;
    }

    // AIS_InteractiveContext's constructor: the context keeps its viewer, no local context is open.
    internal static void InitInteractiveContext(AIS_InteractiveContext* a, Handle_V3d_Viewer* viewer)
    {
        abu(&a->Viewer, viewer);
        a->LocalContext = 0;
    }

    // SetProj
    internal static void baz(V3d_View* a, V3d_TypeOfOrientation orientation)
    {
        a->Projection = orientation;
    }

    // SetBackgroundColor
    internal static void bah(V3d_View* a, Quantity_TypeOfColor type, double r, double g, double b)
    {
        a->Background = new Quantity_Color { Red = (float)r, Green = (float)g, Blue = (float)b };
    }

    internal static void bbl(V3d_View* a)
    {
        a->Degenerate = 1U;
    }

    internal static void bbk(V3d_View* a)
    {
        a->Degenerate = 0U;
    }

    // Redraw
    internal static void bbv(V3d_View* a)
    {
        a->NbRedraws++;
    }

    // MustBeResized
    internal static void bbu(V3d_View* a)
    {
        a->NbResizes++;
    }

    // Update
    internal static void bbe(V3d_View* a)
    {
        a->NbUpdates++;
    }

    // WindowFitAll: the rectangle's content fills the window.
    internal static void bbj(V3d_View* a, int xmin, int ymin, int xmax, int ymax)
    {
        a->Scale *= Math.Min((double)a->WindowWidth / (xmax - xmin), (double)a->WindowHeight / (ymax - ymin));
    }

    // Zoom: each 100 pixels dragged to the right double the scale.
    internal static void bbi(V3d_View* a, int x1, int y1, int x2, int y2)
    {
        a->Scale *= Math.Pow(2.0, (x2 - x1) / 100.0);
    }

    // Pan
    internal static void bbh(V3d_View* a, int dx, int dy, double zoom)
    {
        a->PanX += dx;
        a->PanY += dy;
        a->Scale *= zoom;
    }

    // StartRotation
    internal static void bbf(V3d_View* a, int x, int y, double zRotationThreshold)
    {
        a->RotationStartX = x;
        a->RotationStartY = y;
    }

    // Rotation: the view turns by the distance from the start point.
    internal static void bbg(V3d_View* a, int x, int y)
    {
        a->TurnX = x - a->RotationStartX;
        a->TurnY = y - a->RotationStartY;
    }

    // FitAll: the scene is empty, so it fits at scale 1 with no pan.
    internal static void bay(V3d_View* a, double coef, uint fitZ, uint update)
    {
        a->Scale = 1.0;
        a->PanX = 0.0;
        a->PanY = 0.0;
        if (update != 0U)
        {
            bbe(a);
        }
    }

    // ZFitAll: the scene is empty, so it fits at scale 1.
    internal static void bax(V3d_View* a, double coef)
    {
        a->Scale = 1.0;
    }

    // Reset: the default projection, scale 1, no pan.
    internal static void bav(V3d_View* a, uint update)
    {
        a->Projection = V3d_TypeOfOrientation.XposYnegZpos;
        bay(a, 0.0, 0U, update);
    }

    // Scale
    internal static double baw(V3d_View* a)
    {
        return a->Scale;
    }

    // Dump: the window as a binary PPM image; 1 when the file was written.
    internal static uint axo(V3d_View* a, sbyte* filename, Image_TypeOfImage type)
    {
        byte[] header = Encoding.ASCII.GetBytes($"P6\n{a->WindowWidth} {a->WindowHeight}\n255\n");
        byte[] pixels = new byte[a->WindowWidth * a->WindowHeight * 3];
        byte[] colour = { ToByte(a->Background.Red), ToByte(a->Background.Green), ToByte(a->Background.Blue) };
        for (int i = 0; i < pixels.Length; i++)
        {
            pixels[i] = colour[i % 3];
        }
        try
        {
            using FileStream file = File.Create(Marshal.PtrToStringAnsi((IntPtr)filename));
            file.Write(header);
            file.Write(pixels);
            return 1U;
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
        {
            return 0U;
        }
    }

    private static byte ToByte(float component) => (byte)Math.Round(component * 255.0);

    // SetDisplayMode
    internal static void bbn(AIS_InteractiveContext* a, uint mode)
    {
        a->DisplayMode = (int)mode;
    }

    // UpdateCurrentViewer
    internal static void bbw(AIS_InteractiveContext* a)
    {
        a->NbViewerUpdates++;
    }

    // Redisplay in the current mode: nothing is displayed, so only the viewer is updated.
    internal static void bbm(AIS_InteractiveContext* a, uint update)
    {
        if (update != 0U)
        {
            bbw(a);
        }
    }

    // Select at the last picked point. Nothing is displayed, so the current set stays as it is.
    internal static void bbd(AIS_InteractiveContext* a, uint update)
    {
        a->NbPicks++;
        bbm(a, update);
    }

    // Select in an area of the view.
    internal static void bbd(AIS_InteractiveContext* a, int xmin, int ymin, int xmax, int ymax, Handle_V3d_View* view, uint update)
    {
        a->PickXmin = xmin;
        a->PickYmin = ymin;
        a->PickXmax = xmax;
        a->PickYmax = ymax;
        bbd(a, update);
    }

    // ShiftSelect: with nothing displayed, the same as a selection.
    internal static void bbb(AIS_InteractiveContext* a, uint update)
    {
        bbd(a, update);
    }

    internal static void bbb(AIS_InteractiveContext* a, int xmin, int ymin, int xmax, int ymax, Handle_V3d_View* view, uint update)
    {
        bbd(a, xmin, ymin, xmax, ymax, view, update);
    }

    // InitCurrent
    internal static void bas(AIS_InteractiveContext* a)
    {
        a->CurrentIndex = 0;
    }

    // MoreCurrent
    internal static uint baq(AIS_InteractiveContext* a)
    {
        return a->CurrentIndex < a->NbCurrents ? 1U : 0U;
    }

    // EraseSelected
    internal static void bae(AIS_InteractiveContext* a, uint update)
    {
        a->NbCurrents = 0;
        bbm(a, update);
    }

    // EraseAll
    internal static void axk(AIS_InteractiveContext* a, uint update)
    {
        bae(a, update);
    }

    // PrsMgr_PresentableObject's constructor.
    internal static void bcn(PrsMgr_PresentableObject* a, PrsMgr_TypeOfPresentation3d type)
    {
        *(int*)((long)a + 28) = (int)type;
    }

    // SelectMgr_SelectableObject's constructor.
    internal static void bda(SelectMgr_SelectableObject* a, PrsMgr_TypeOfPresentation3d type)
    {
        bcn((PrsMgr_PresentableObject*)a, type);
    }

    // AIS_InteractiveObject's constructor: no display mode, transparency or material of its own.
    internal static void bdc(AIS_InteractiveObject* a, PrsMgr_TypeOfPresentation3d type)
    {
        bda((SelectMgr_SelectableObject*)a, type);
        *(int*)((long)a + 196) = -1;
        *(double*)((long)a + 136) = 0.0;
        *(int*)((long)a + 152) = 0;
    }

    internal static Quantity_Color* bal(Quantity_Color* a, Quantity_Color* other)
    {
        *a = *other;
        return a;
    }
}
