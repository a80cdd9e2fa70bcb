/*
 * Wraps a reference-counted object model for the document application, the 3D viewer and the
 * shape, label and geometry types it uses. A handle here is one 32-bit word at offset 0 that holds
 * an object pointer, or a fixed marker value when it is empty. Typed handle routines cast step by
 * step down to the Standard_Transient forms (rg, rh, rn, rj), which do the real reads and writes.
 * An OCCViewer is five handles laid out 4 bytes apart. InitOCCViewer must run before InitViewer,
 * which fills the handles, and the view and selection commands then test the view or context
 * handle for the empty marker before they use it.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Resets the handle to empty: the cast chain rp → rq → rr → rg(a) ends by writing the empty
    /// marker, and awb is not called. Returns a so the call can be chained.
    /// </summary>
    internal static unsafe Handle_FCApplicationOCC* px(Handle_FCApplicationOCC* a)
    {
        rp((Handle_TDocStd_Application*)a);
        return a;
    }
    /// <summary>
    /// Copy form. It ends in rg(handle, handle), which copies aHandle's pointer word into a and
    /// then calls awb on a, so both handles name the same object.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_FCApplicationOCC* px(Handle_FCApplicationOCC* a, Handle_FCApplicationOCC* aHandle)
    {
        rp((Handle_TDocStd_Application*)a, (Handle_TDocStd_Application*)aHandle);
        return a;
    }
    /// <summary>
    /// Binds a to anItem through rp → rq → rr → rg. A null anItem is stored as the empty marker,
    /// not as 0.
    /// </summary>
    internal static unsafe Handle_FCApplicationOCC* px(Handle_FCApplicationOCC* a, FCApplicationOCC* anItem)
    {
        rp((Handle_TDocStd_Application*)a, (TDocStd_Application*)anItem);
        return a;
    }

    /// <summary>
    /// Unlike px, this goes through awk with a and the raw pointer word that ro reads from aHandle,
    /// not through rg.
    /// </summary>
    internal static unsafe Handle_FCApplicationOCC* py(Handle_FCApplicationOCC* a, Handle_FCApplicationOCC* aHandle)
    {
        awk((Handle_Standard_Transient*)a, ro((Handle_Standard_Transient*)aHandle));
        return a;
    }

    /// <summary>
    /// Passes the raw object pointer straight to awk. InitViewer uses this form to bind the newly
    /// built application at offset 16.
    /// </summary>
    internal static unsafe Handle_FCApplicationOCC* py(Handle_FCApplicationOCC* a, FCApplicationOCC* anItem)
    {
        awk((Handle_Standard_Transient*)a, (Standard_Transient*)anItem);
        return a;
    }

    /// <summary>
    /// Reads the stored word without checking for the empty marker, so an empty handle yields the
    /// marker as a pointer. beh below does the same read.
    /// </summary>
    internal static unsafe FCApplicationOCC* pz(Handle_FCApplicationOCC* a)
    {
        return (FCApplicationOCC*)rn((Handle_Standard_Transient*)a);
    }

    internal static unsafe FCApplicationOCC* beh(Handle_FCApplicationOCC* a)
    {
        return (FCApplicationOCC*)rn((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// InitViewer calls this on memory from ze before py binds the object into the viewer's
    /// application handle.
    /// </summary>
    internal static unsafe void InitFCApplicationOCC(FCApplicationOCC* a)
    {
        // FCApplicationOCC adds nothing to its base, so its constructor is the base's.
        InitApplication((TDocStd_Application*)a);
    }

    internal static unsafe void qc(FCApplicationOCC* a, Handle_TDocStd_Document* aDoc)
    {
    }
    /// <summary>
    /// Forwards through rk to rh and then to awc. Many small wrappers below reach awc the same way,
    /// by casting to a base handle type.
    /// </summary>
    internal static unsafe void qh(Handle_Resource_Manager* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    /// <summary>
    /// Hands the object itself, not a handle, to awe.
    /// </summary>
    internal static unsafe void qi(CDM_Application* a)
    {
        awe((Standard_Transient*)a);
    }

    internal static unsafe void qq(Handle_Standard_Type* a)
    {
        rh((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Ignores a and returns the shared type handle, so every FCApplicationOCC reports the same
    /// type.
    /// </summary>
    internal static unsafe Handle_Standard_Type* qs(FCApplicationOCC* a)
    {
        return FCApplicationOCC_Type_();
    }

    /// <summary>
    /// Null until the first FCApplicationOCC_Type_ call and then kept for the life of the process.
    /// The check and the store are not locked.
    /// </summary>
    private static unsafe Handle_Standard_Type* fcApplicationOCCType;

    internal static unsafe Handle_Standard_Type* FCApplicationOCC_Type_()
    {
        // Made once, so every call returns the same handle address.
        if (fcApplicationOCCType == null)
        {
            // Name and object size, then the ancestor types from nearest base to root. This is the
            // same order the handle casts in rp, rq, rr and rg walk.
            fcApplicationOCCType = NewTypeHandle("FCApplicationOCC", (uint)sizeof(FCApplicationOCC),
                TDocStd_Application_Type_(), CDF_Application_Type_(), CDM_Application_Type_(), Standard_Transient_Type_());
        }

        return fcApplicationOCCType;
    }

    /// <summary>
    /// Kind test. The || form short-circuits, so the base IsKind runs only when b is not the
    /// FCApplicationOCC type itself.
    /// </summary>
    internal static unsafe uint qt(FCApplicationOCC* a, Handle_Standard_Type* b)
    {
        uint result;
        // Returns 1 when b is the FCApplicationOCC type itself, else asks the base class's IsKind.
        if (rc((Handle_Standard_Transient*)FCApplicationOCC_Type_(), (Handle_Standard_Transient*)b) == 0 && IsKind((TDocStd_Application*)a, b) == 0U)
        {
            result = 0U;
        }
        else
        {
            result = 1U;
        }

        return result;
    }

    internal static unsafe void qu(Handle_FCApplicationOCC* a)
    {
        ru((Handle_TDocStd_Application*)a);
    }

    /// <summary>
    /// Returns avw applied to the string member at offset 12 of the error object.
    /// </summary>
    internal static unsafe sbyte* ra(std.runtime_error* a)
    {
        return avw((std.basic_string*)((long)a + 12L));
    }


    /// <summary>
    /// Identity, not deep equality: it compares the two stored pointer words. Two empty handles
    /// hold the same marker, so they compare equal (1).
    /// </summary>
    internal static unsafe int rc(Handle_Standard_Transient* a, Handle_Standard_Transient* right)
    {
        int result;
        if (*(int*)a == *(int*)right)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result;
    }

    /// <summary>
    /// rd, rn and ro perform the same read: the word at offset 0 reinterpreted as an object
    /// pointer, with no empty check.
    /// </summary>
    internal static unsafe Standard_Transient* rd(Handle_Standard_Transient* a)
    {
        return (Standard_Transient*)*(int*)a;
    }

    internal static unsafe void* re(uint size)
    {
        return awa(size);
    }

    internal static unsafe Handle_Standard_Type* rf(Handle_Standard_Type* a, Standard_Type* anItem)
    {
        rg((Handle_Standard_Transient*)a, (Standard_Transient*)anItem);
        return a;
    }

    /// <summary>
    /// Bind form. A null item becomes the empty marker, so this path never stores 0. awb runs after
    /// the store, even when the marker was stored.
    /// </summary>
    internal static unsafe Handle_Standard_Transient* rg(Handle_Standard_Transient* a, Standard_Transient* anItem)
    {
        Standard_Transient* item;
        if (anItem != null)
        {
            item = anItem;
        }
        else
        {
            // The empty marker. rj and rg(a) compare against and write this same value, so all
            // three must stay in step.
            item = (Standard_Transient*)(-16973824);
        }

        *(int*)a = (int)item;
        awb(a);
        return a;
    }

    /// <summary>
    /// Base release step. rk, rs, rt, ru and the many typed wrappers below funnel into this call to
    /// awc.
    /// </summary>
    internal static unsafe void rh(Handle_Standard_Transient* a)
    {
        awc(a);
    }

    /// <summary>
    /// Copy form: the pointer word (or marker) of aTid is written into a, then awb(a) runs on the
    /// shared object.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Standard_Transient* rg(Handle_Standard_Transient* a, Handle_Standard_Transient* aTid)
    {
        *(int*)a = *(int*)aTid;
        awb(a);
        return a;
    }

    /// <summary>
    /// Same awk pattern as py, for type handles.
    /// </summary>
    internal static unsafe Handle_Standard_Type* ri(Handle_Standard_Type* a, Handle_Standard_Type* aHandle)
    {
        awk((Handle_Standard_Transient*)a, ro((Handle_Standard_Transient*)aHandle));
        return a;
    }

    /// <summary>
    /// Returns 1 when the handle holds the empty marker, else 0. After InitOCCViewer the view
    /// handle at offset 4 holds the marker, so rj gives 1 and every guarded view command does
    /// nothing.
    /// </summary>
    internal static unsafe uint rj(Handle_Standard_Transient* a)
    {
        uint result;
        if (*(int*)a == -16973824)
        {
            result = 1U;
        }
        else
        {
            result = 0U;
        }

        return result;
    }

    /// <summary>
    /// Copy form for type handles. It casts and defers to the rg copy form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_Standard_Type* rf(Handle_Standard_Type* a, Handle_Standard_Type* aHandle)
    {
        rg((Handle_Standard_Transient*)a, (Handle_Standard_Transient*)aHandle);
        return a;
    }

    internal static unsafe void rk(Handle_MMgt_TShared* a)
    {
        rh((Handle_Standard_Transient*)a);
    }

    internal static unsafe void rm(TCollection_ExtendedString* a)
    {
        awh(a);
    }

    internal static unsafe Standard_Transient* rn(Handle_Standard_Transient* a)
    {
        return (Standard_Transient*)*(int*)a;
    }

    internal static unsafe Standard_Transient* ro(Handle_Standard_Transient* a)
    {
        return (Standard_Transient*)*(int*)a;
    }

    /// <summary>
    /// rp, rq and rr only cast to the next base handle type. The final rg does the store and the
    /// awb call.
    /// </summary>
    internal static unsafe Handle_TDocStd_Application* rp(Handle_TDocStd_Application* a, TDocStd_Application* anItem)
    {
        rq((Handle_CDF_Application*)a, (CDF_Application*)anItem);
        return a;
    }

    internal static unsafe Handle_CDF_Application* rq(Handle_CDF_Application* a, CDF_Application* anItem)
    {
        rr((Handle_CDM_Application*)a, (CDM_Application*)anItem);
        return a;
    }

    internal static unsafe Handle_CDM_Application* rr(Handle_CDM_Application* a, CDM_Application* anItem)
    {
        rg((Handle_Standard_Transient*)a, (Standard_Transient*)anItem);
        return a;
    }

    /// <summary>
    /// Release chain: ru → rt → rs → rh → awc, each step only recasting the handle.
    /// </summary>
    internal static unsafe void rs(Handle_CDM_Application* a)
    {
        rh((Handle_Standard_Transient*)a);
    }

    internal static unsafe void rt(Handle_CDF_Application* a)
    {
        rs((Handle_CDM_Application*)a);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TDocStd_Application* rp(Handle_TDocStd_Application* a, Handle_TDocStd_Application* aHandle)
    {
        rq((Handle_CDF_Application*)a, (Handle_CDF_Application*)aHandle);
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_CDF_Application* rq(Handle_CDF_Application* a, Handle_CDF_Application* aHandle)
    {
        rr((Handle_CDM_Application*)a, (Handle_CDM_Application*)aHandle);
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_CDM_Application* rr(Handle_CDM_Application* a, Handle_CDM_Application* aHandle)
    {
        rg((Handle_Standard_Transient*)a, (Handle_Standard_Transient*)aHandle);
        return a;
    }

    internal static unsafe void ru(Handle_TDocStd_Application* a)
    {
        rt((Handle_CDF_Application*)a);
    }

    /// <summary>
    /// Reset form of the chain. It ends in rg(a), which writes the marker only.
    /// </summary>
    internal static unsafe Handle_TDocStd_Application* rp(Handle_TDocStd_Application* a)
    {
        rq((Handle_CDF_Application*)a);
        return a;
    }

    internal static unsafe Handle_CDF_Application* rq(Handle_CDF_Application* a)
    {
        rr((Handle_CDM_Application*)a);
        return a;
    }

    internal static unsafe Handle_CDM_Application* rr(Handle_CDM_Application* a)
    {
        rg((Handle_Standard_Transient*)a);
        return a;
    }

    /// <summary>
    /// Writes the empty marker without calling awb, and whatever word was there before is
    /// overwritten without going to awc. It suits fresh, uninitialised handle memory, as in
    /// InitOCCViewer.
    /// </summary>
    internal static unsafe Handle_Standard_Transient* rg(Handle_Standard_Transient* a)
    {
        *(int*)a = -16973824;
        return a;
    }

    /// <summary>
    /// Typed release wrappers: each recasts to a base handle type and forwards to a routine named
    /// by letters.
    /// </summary>
    internal static unsafe void rw(Handle_V3d_Viewer* a)
    {
        abj((Handle_Viewer_Viewer*)a);
    }

    internal static unsafe void rx(Handle_AIS_InteractiveContext* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void ry(Handle_Graphic3d_WNTGraphicDevice* a)
    {
        abh((Handle_WNT_GraphicDevice*)a);
    }

    internal static unsafe void rz(Handle_XCAFApp_Application* a)
    {
        ru((Handle_TDocStd_Application*)a);
    }

    internal static unsafe void sa(Handle_TDocStd_Document* a)
    {
        abg((Handle_CDM_Document*)a);
    }

    internal static unsafe void sd(Handle_WNT_Window* a)
    {
        aaw((Handle_Aspect_Window*)a);
    }

    internal static unsafe void InitOCCViewer(OCCViewer* a)
    {
        // Runs on memory the caller allocated: the viewer, view, interactive context, graphic
        // device and application handles all start out empty, so the view commands do nothing
        // until InitViewer has run.
        abu((Handle_V3d_Viewer*)a);
        // OCCViewer layout used by every method below: 0 viewer, 4 view, 8 interactive context, 12
        // graphic device, 16 application handle.
        abs((Handle_V3d_View*)((long)a + 4L));
        xj((Handle_AIS_InteractiveContext*)((long)a + 8L));
        abn((Handle_Graphic3d_WNTGraphicDevice*)((long)a + 12L));
        // The one-argument px writes the empty marker, so the application handle starts empty like
        // the other four.
        px((Handle_FCApplicationOCC*)((long)a + 16L));
    }

    internal static unsafe void InitViewer(OCCViewer* a)
    {
        // A graphic device, a viewer on it, a view of the viewer, an interactive context on the
        // viewer and the document application, each bound to its handle in the OCCViewer.
        var device = (Graphic3d_WNTGraphicDevice*)ze((uint)sizeof(Graphic3d_WNTGraphicDevice));
        InitGraphicDevice(device);
        // The device handle has to be filled before the next step, because InitV3dViewer receives
        // the handle at offset 12, not the raw device pointer.
        abl((Handle_Graphic3d_WNTGraphicDevice*)((long)a + 12L), device);
        var viewer = (V3d_Viewer*)ze((uint)sizeof(V3d_Viewer));
        InitV3dViewer(viewer, (Handle_Aspect_GraphicDevice*)((long)a + 12L));
        abk((Handle_V3d_Viewer*)a, viewer);
        // The view is made from the raw viewer pointer and its result is stored in the handle at
        // offset 4.
        abd((Handle_V3d_View*)((long)a + 4L), CreateView(viewer));
        var context = (AIS_InteractiveContext*)ze((uint)sizeof(AIS_InteractiveContext));
        // The context receives the viewer handle at offset 0, so this must follow the store into
        // that handle two lines above.
        InitInteractiveContext(context, (Handle_V3d_Viewer*)a);
        xl((Handle_AIS_InteractiveContext*)((long)a + 8L), context);
        var application = (FCApplicationOCC*)ze((uint)sizeof(FCApplicationOCC));
        InitFCApplicationOCC(application);
        // Bound with py, which goes through awk, rather than the rg-based binding used for the
        // other handles.
        py((Handle_FCApplicationOCC*)((long)a + 16L), application);
    }

    /// <summary>
    /// Guard pattern shared by the view commands: act only when rj says the view handle at offset 4
    /// is not empty, else return silently.
    /// </summary>
    internal static unsafe void sh(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbu(abf((Handle_V3d_View*)((long)a + 4L)));
        }
    }

    internal static unsafe void si(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbv(abf((Handle_V3d_View*)((long)a + 4L)));
        }
    }

    /// <summary>
    /// No emptiness check on the context. aMode is cast to uint, so -1 becomes 4294967295. bbm is
    /// then called with 1.
    /// </summary>
    internal static unsafe void sj(OCCViewer* a, int aMode)
    {
        bbn(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)), (uint)aMode);
        bbm(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)), 1U);
    }

    internal static unsafe void sk(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbl(abf((Handle_V3d_View*)((long)a + 4L)));
        }
    }

    internal static unsafe void sl(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbk(abf((Handle_V3d_View*)((long)a + 4L)));
        }
    }

    /// <summary>
    /// The four ints go to bbj unchanged and in this order.
    /// </summary>
    internal static unsafe void sm(OCCViewer* a, int Xmin, int Ymin, int Xmax, int Ymax)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbj(abf((Handle_V3d_View*)((long)a + 4L)), Xmin, Ymin, Xmax, Ymax);
        }
    }

    internal static unsafe void so(OCCViewer* a, int x1, int y1, int x2, int y2)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbi(abf((Handle_V3d_View*)((long)a + 4L)), x1, y1, x2, y2);
        }
    }

    /// <summary>
    /// Passes a fixed third argument of 1.0 to bbh along with the two coordinates.
    /// </summary>
    internal static unsafe void sp(OCCViewer* a, int x, int y)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbh(abf((Handle_V3d_View*)((long)a + 4L)), x, y, 1.0);
        }
    }

    internal static unsafe void sq(OCCViewer* a, int x, int y)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbg(abf((Handle_V3d_View*)((long)a + 4L)), x, y);
        }
    }

    /// <summary>
    /// Two steps on the same view: bbf with a fixed 0.0, then bbe.
    /// </summary>
    internal static unsafe void sr(OCCViewer* a, int x, int y)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbf(abf((Handle_V3d_View*)((long)a + 4L)), x, y, 0.0);
            bbe(abf((Handle_V3d_View*)((long)a + 4L)));
        }
    }

    /// <summary>
    /// Only the context handle at offset 8 is tested. The address of the view handle at offset 4 is
    /// passed on whatever it holds, along with a final 1.
    /// </summary>
    internal static unsafe void ss(OCCViewer* a, int x1, int y1, int x2, int y2)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 8L)) == 0U)
        {
            bbd(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)), x1, y1, x2, y2, (Handle_V3d_View*)((long)a + 4L), 1U);
        }
    }

    /// <summary>
    /// Overload without coordinates: checks the context, then calls bbd with only the flag 1.
    /// </summary>
    internal static unsafe void ss(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 8L)) == 0U)
        {
            bbd(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)), 1U);
        }
    }

    /// <summary>
    /// Unlike ss, this version tests both the context and the view handle before calling bbb.
    /// </summary>
    internal static unsafe void su(OCCViewer* a, int x1, int y1, int x2, int y2)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 8L)) == 0U && rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bbb(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)), x1, y1, x2, y2, (Handle_V3d_View*)((long)a + 4L), 1U);
        }
    }

    /// <summary>
    /// Overload without coordinates: checks only the context, then calls bbb with the flag 1.
    /// </summary>
    internal static unsafe void su(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 8L)) == 0U)
        {
            bbb(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)), 1U);
        }
    }

    /// <summary>
    /// Checks the context handle, then passes the context to bbw.
    /// </summary>
    internal static unsafe void sw(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 8L)) == 0U)
        {
            bbw(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)));
        }
    }

    /// <summary>
    /// The orientation setters all call baz on the view. Mapping: sx Xpos, sy Zpos, sz Ypos, ta
    /// Xneg, tb Yneg, tc Zneg, td XposYnegZpos.
    /// </summary>
    internal static unsafe void sx(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            baz(abf((Handle_V3d_View*)((long)a + 4L)), V3d_TypeOfOrientation.Xpos);
        }
    }

    internal static unsafe void sy(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            baz(abf((Handle_V3d_View*)((long)a + 4L)), V3d_TypeOfOrientation.Zpos);
        }
    }

    internal static unsafe void sz(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            baz(abf((Handle_V3d_View*)((long)a + 4L)), V3d_TypeOfOrientation.Ypos);
        }
    }

    internal static unsafe void ta(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            baz(abf((Handle_V3d_View*)((long)a + 4L)), V3d_TypeOfOrientation.Xneg);
        }
    }

    internal static unsafe void tb(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            baz(abf((Handle_V3d_View*)((long)a + 4L)), V3d_TypeOfOrientation.Yneg);
        }
    }

    internal static unsafe void tc(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            baz(abf((Handle_V3d_View*)((long)a + 4L)), V3d_TypeOfOrientation.Zneg);
        }
    }

    internal static unsafe void td(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            baz(abf((Handle_V3d_View*)((long)a + 4L)), V3d_TypeOfOrientation.XposYnegZpos);
        }
    }

    /// <summary>
    /// Two calls in sequence: bay with 0.01, 0 and 1, then bax with 1.0.
    /// </summary>
    internal static unsafe void te(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bay(abf((Handle_V3d_View*)((long)a + 4L)), 0.01, 0U, 1U);
            bax(abf((Handle_V3d_View*)((long)a + 4L)), 1.0);
        }
    }

    /// <summary>
    /// Returns -1 when there is no view. Otherwise the double from baw is narrowed to float, losing
    /// precision.
    /// </summary>
    internal static unsafe float tf(OCCViewer* a)
    {
        float result;
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) != 0U)
        {
            result = -1F;
        }
        else
        {
            result = (float)baw(abf((Handle_V3d_View*)((long)a + 4L)));
        }

        return result;
    }

    internal static unsafe void tg(OCCViewer* a)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bav(abf((Handle_V3d_View*)((long)a + 4L)), 1U);
        }
    }

    /// <summary>
    /// Scales 0–255 channel ints to 0–1 by dividing by 255.0, e.g. 255 → 1.0, 128 → about 0.502.
    /// Values outside that range are passed on unclamped.
    /// </summary>
    internal static unsafe void tk(OCCViewer* a, int r, int g, int b)
    {
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) == 0U)
        {
            bah(abf((Handle_V3d_View*)((long)a + 4L)), Quantity_TypeOfColor.RGB, r / 255.0, g / 255.0, b / 255.0);
        }
    }

    /// <summary>
    /// No emptiness check. The context goes straight to bae with 0.
    /// </summary>
    internal static unsafe void tn(OCCViewer* a)
    {
        bae(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)), 0U);
    }

    /// <summary>
    /// Constant result: a is not read, so 6.5 comes back for every viewer.
    /// </summary>
    internal static unsafe float to(OCCViewer* a)
    {
        return 6.5F;
    }

    /// <summary>
    /// Schema, storage and reader wrappers: each only recasts and forwards to one release routine.
    /// </summary>
    internal static unsafe void tu(Handle_ShapeSchema* a)
    {
        zo((Handle_Storage_Schema*)a);
    }

    internal static unsafe void tv(Handle_Storage_Data* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void tw(Handle_Storage_Root* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void tx(Handle_PTopoDS_HShape* a)
    {
        zn((Handle_ObjMgt_ExternShareable*)a);
    }

    internal static unsafe void ua(ShapeSchema* a)
    {
        tz((Storage_Schema*)a);
    }

    internal static unsafe void ub(Handle_Storage_CallBack* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void uc(Handle_Storage_HArrayOfSchema* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void ue(IGESControl_Reader* a)
    {
        zg((XSControl_Reader*)a);
    }

    internal static unsafe void uh(Handle_XCAFDoc_ShapeTool* a)
    {
        za((Handle_TDF_Attribute*)a);
    }

    internal static unsafe void uk(Handle_XCAFDoc_Location* a)
    {
        za((Handle_TDF_Attribute*)a);
    }

    internal static unsafe void un(STEPControl_Reader* a)
    {
        zg((XSControl_Reader*)a);
    }

    internal static unsafe void uo(Handle_STEPCAFControl_DictionaryOfExternFile* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void uq(Handle_AIS_Shape* a)
    {
        aav((Handle_AIS_InteractiveObject*)a);
    }

    internal static unsafe void ut(Handle_Transfer_FinderProcess* a)
    {
        yk((Handle_Transfer_ProcessForFinder*)a);
    }

    internal static unsafe void uu(Handle_IGESData_IGESModel* a)
    {
        yj((Handle_Interface_InterfaceModel*)a);
    }

    internal static unsafe void uw(Handle_IGESData_Protocol* a)
    {
        yi((Handle_Interface_Protocol*)a);
    }

    internal static unsafe void uz(Handle_Interface_NodeOfGeneralLib* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void va(Handle_IGESData_NodeOfSpecificLib* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void vc(STEPControl_Writer* a)
    {
        yg((Handle_XSControl_WorkSession*)a);
    }

    internal static unsafe void ve(TopoDS_Compound* a)
    {
        aau((TopoDS_Shape*)a);
    }

    /// <summary>
    /// Releases the mesh handle stored at offset 24 inside the writer.
    /// </summary>
    internal static unsafe void vf(StlAPI_Writer* a)
    {
        vg((Handle_StlMesh_Mesh*)((long)a + 24L));
    }

    internal static unsafe void vg(Handle_StlMesh_Mesh* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void vj(Handle_VrmlConverter_Drawer* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void vk(Handle_VrmlConverter_Projector* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void vl(Handle_Vrml_Material* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    /// <summary>
    /// False with no view. Otherwise bbv runs on the view first, then axo writes to filename with
    /// image type value 2, and a nonzero result means true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vm(OCCViewer* a, sbyte* filename)
    {
        bool result;
        if (rj((Handle_Standard_Transient*)((long)a + 4L)) != 0U)
        {
            result = false;
        }
        else
        {
            bbv(abf((Handle_V3d_View*)((long)a + 4L)));
            result = axo(abf((Handle_V3d_View*)((long)a + 4L)), filename, (Image_TypeOfImage)2) != 0U;
        }

        return result;
    }

    /// <summary>
    /// False with no context. Otherwise bas runs first and the result comes from baq being nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vn(OCCViewer* a)
    {
        bool result;
        if (rj((Handle_Standard_Transient*)((long)a + 8L)) != 0U)
        {
            result = false;
        }
        else
        {
            bas(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)));
            result = baq(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L))) != 0U;
        }

        return result;
    }

    /// <summary>
    /// No emptiness check on the context before axk.
    /// </summary>
    internal static unsafe void vt(OCCViewer* a)
    {
        axk(aaz((Handle_AIS_InteractiveContext*)((long)a + 8L)), 0U);
    }

    /// <summary>
    /// Takes the application pointer through pz without an empty check and hands it to axh with the
    /// document handle.
    /// </summary>
    internal static unsafe void vy(OCCViewer* a, Handle_TDocStd_Document* aDoc)
    {
        axh((TDocStd_Application*)pz((Handle_FCApplicationOCC*)((long)a + 16L)), aDoc);
    }

    internal static unsafe void wb(OSD_Error* a)
    {
        aah((TCollection_AsciiString*)a);
    }

    internal static unsafe void wf(Handle_Visual3d_View* a)
    {
        wg((Handle_Graphic3d_DataStructureManager*)a);
    }

    internal static unsafe void wg(Handle_Graphic3d_DataStructureManager* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    /// <summary>
    /// Thin wrappers over System.Math and float.MaxValue.
    /// </summary>
    internal static double Abs(double Value)
    {
        return Math.Abs(Value);
    }

    internal static double sqrt(double Value)
    {
        return Math.Sqrt(Value);
    }

    internal static float ShortRealLast()
    {
        return float.MaxValue;
    }

    internal static unsafe Graphic3d_Structure* wh(Handle_Graphic3d_Structure* a)
    {
        return (Graphic3d_Structure*)rn((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Returns 1 when the first word of the iterator is nonzero, else 0.
    /// </summary>
    internal static unsafe uint wi(TCollection_BasicMapIterator* a)
    {
        uint result;
        if (*(int*)a != 0)
        {
            result = 1U;
        }
        else
        {
            result = 0U;
        }

        return result;
    }

    /// <summary>
    /// Releases the real-array handle at offset 72 of the mapping.
    /// </summary>
    internal static unsafe void wj(Visual3d_ViewMapping* a)
    {
        wk((Handle_TColStd_HArray2OfReal*)((long)a + 72L));
    }

    internal static unsafe void wk(Handle_TColStd_HArray2OfReal* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    /// <summary>
    /// Returns the int at offset 20 of the map as is.
    /// </summary>
    internal static unsafe int wl(TCollection_BasicMap* a)
    {
        return *(int*)((long)a + 20L);
    }

    internal static unsafe Visual3d_View* wm(Handle_Visual3d_View* a)
    {
        return (Visual3d_View*)rn((Handle_Standard_Transient*)a);
    }

    internal static unsafe void wn(Graphic3d_MapOfStructure* a)
    {
        awv(a);
    }

    /// <summary>
    /// By xb's layout (X at 0, Y at 8, Z at 16), wo reads Z, wq reads Y and ws reads X.
    /// </summary>
    internal static unsafe double wo(gp_Pnt* a)
    {
        return wp((gp_XYZ*)a);
    }

    internal static unsafe double wp(gp_XYZ* a)
    {
        return *(double*)((long)a + 16L);
    }

    internal static unsafe double wq(gp_Pnt* a)
    {
        return wr((gp_XYZ*)a);
    }

    internal static unsafe double wr(gp_XYZ* a)
    {
        return *(double*)((long)a + 8L);
    }

    internal static unsafe double ws(gp_Pnt* a)
    {
        return wt((gp_XYZ*)a);
    }

    internal static unsafe double wt(gp_XYZ* a)
    {
        return *(double*)a;
    }

    /// <summary>
    /// 2D points use X at offset 0 and Y at offset 8: wu reads X, ww reads Y.
    /// </summary>
    internal static unsafe double wu(gp_Pnt2d* a)
    {
        return wv((gp_XY*)a);
    }

    internal static unsafe double wv(gp_XY* a)
    {
        return *(double*)a;
    }

    internal static unsafe double ww(gp_Pnt2d* a)
    {
        return wx((gp_XY*)a);
    }

    internal static unsafe double wx(gp_XY* a)
    {
        return *(double*)((long)a + 8L);
    }

    /// <summary>
    /// wz reinterprets the plane pointer as its axis frame at offset 0, so awz receives U, V and
    /// that frame and fills a.
    /// </summary>
    internal static unsafe gp_Pnt* wy(gp_Pnt* a, double U, double V, gp_Pln* Pl)
    {
        awz(a, U, V, wz(Pl));
        return a;
    }

    internal static unsafe gp_Ax3* wz(gp_Pln* a)
    {
        return (gp_Ax3*)a;
    }

    internal static unsafe gp_Pnt* xa(gp_Pnt* a, double Xp, double Yp, double Zp)
    {
        xb((gp_XYZ*)a, Xp, Yp, Zp);
        return a;
    }

    /// <summary>
    /// Writes three doubles 8 bytes apart. The setters xe, xf and xg below write the same slots one
    /// at a time.
    /// </summary>
    internal static unsafe gp_XYZ* xb(gp_XYZ* a, double X, double Y, double Z)
    {
        *(double*)a = X;
        *(double*)((long)a + 8L) = Y;
        *(double*)((long)a + 16L) = Z;
        return a;
    }

    /// <summary>
    /// Zero form: all three coordinates become 0.0.
    /// </summary>
    internal static unsafe gp_XYZ* xb(gp_XYZ* a)
    {
        *(double*)a = 0.0;
        *(double*)((long)a + 8L) = 0.0;
        *(double*)((long)a + 16L) = 0.0;
        return a;
    }

    internal static double xd()
    {
        return RealSmall();
    }

    /// <summary>
    /// Smallest positive normalized double. xd returns the same value.
    /// </summary>
    internal static double RealSmall()
    {
        return 2.2250738585072014E-308;
    }

    internal static unsafe void xe(gp_XYZ* a, double X)
    {
        *(double*)a = X;
    }

    internal static unsafe void xf(gp_XYZ* a, double Y)
    {
        *(double*)((long)a + 8L) = Y;
    }

    internal static unsafe void xg(gp_XYZ* a, double Z)
    {
        *(double*)((long)a + 16L) = Z;
    }

    /// <summary>
    /// Same as re: both return whatever awa gives for size.
    /// </summary>
    internal static unsafe void* xi(uint size)
    {
        return awa(size);
    }

    /// <summary>
    /// Copy form for context handles. It goes through xk to the rg copy form.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_AIS_InteractiveContext* xj(Handle_AIS_InteractiveContext* a, Handle_AIS_InteractiveContext* aHandle)
    {
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_MMgt_TShared* xk(Handle_MMgt_TShared* a, Handle_MMgt_TShared* aHandle)
    {
        rg((Handle_Standard_Transient*)a, (Handle_Standard_Transient*)aHandle);
        return a;
    }

    /// <summary>
    /// Same awk pattern as py, for context handles.
    /// </summary>
    internal static unsafe Handle_AIS_InteractiveContext* xl(Handle_AIS_InteractiveContext* a, Handle_AIS_InteractiveContext* aHandle)
    {
        awk((Handle_Standard_Transient*)a, ro((Handle_Standard_Transient*)aHandle));
        return a;
    }

    /// <summary>
    /// Returns the address of the viewer handle embedded at offset 40 of the context. Nothing is
    /// copied, and neither awb nor awc is called.
    /// </summary>
    internal static unsafe Handle_V3d_Viewer* xm(AIS_InteractiveContext* a)
    {
        return (Handle_V3d_Viewer*)((long)a + 40L);
    }

    /// <summary>
    /// Treats the shape's first word as its shape handle, so it returns 1 for a shape with no
    /// underlying object.
    /// </summary>
    internal static unsafe uint xn(TopoDS_Shape* a)
    {
        return rj((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Casts the compound handle down to the shared base and binds it through rg. A null item
    /// becomes empty.
    /// </summary>
    internal static unsafe Handle_TopoDS_TCompound* xp(Handle_TopoDS_TCompound* a, TopoDS_TCompound* anItem)
    {
        xq((Handle_TopoDS_TShape*)a, (TopoDS_TShape*)anItem);
        return a;
    }

    internal static unsafe Handle_TopoDS_TShape* xq(Handle_TopoDS_TShape* a, TopoDS_TShape* anItem)
    {
        xk((Handle_MMgt_TShared*)a, (MMgt_TShared*)anItem);
        return a;
    }

    internal static unsafe Handle_MMgt_TShared* xk(Handle_MMgt_TShared* a, MMgt_TShared* anItem)
    {
        rg((Handle_Standard_Transient*)a, (Standard_Transient*)anItem);
        return a;
    }

    internal static unsafe void xr(Handle_TopoDS_TShape* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void xz(TopoDS_ListOfShape* a)
    {
        axv(a);
    }

    internal static unsafe void yc(TopoDS_TCompound* a)
    {
        ya((TopoDS_TShape*)a);
    }

    /// <summary>
    /// Flag word at offset 16. A nonzero C ORs in 8, and zero ANDs with -9, which clears only that
    /// bit. Example: 5 → 13 with C=1, then back to 5 with C=0.
    /// </summary>
    internal static unsafe void yd(TopoDS_TShape* a, uint C)
    {
        if (C != 0U)
        {
            *(int*)((long)a + 16L) = *(int*)((long)a + 16L) | 8;
        }
        else
        {
            *(int*)((long)a + 16L) = *(int*)((long)a + 16L) & -9;
        }
    }

    internal static unsafe void ye(Handle_TopoDS_TCompound* a)
    {
        xr((Handle_TopoDS_TShape*)a);
    }

    /// <summary>
    /// Passes the compound to yl as a shape and returns it for chaining.
    /// </summary>
    internal static unsafe TopoDS_Compound* yf(TopoDS_Compound* a)
    {
        yl((TopoDS_Shape*)a);
        return a;
    }

    internal static unsafe void yg(Handle_XSControl_WorkSession* a)
    {
        yh((Handle_IFSelect_WorkSession*)a);
    }

    internal static unsafe void yh(Handle_IFSelect_WorkSession* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void yi(Handle_Interface_Protocol* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void yj(Handle_Interface_InterfaceModel* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void yk(Handle_Transfer_ProcessForFinder* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Handle_TopoDS_TShape* xq(Handle_TopoDS_TShape* a, Handle_TopoDS_TShape* aHandle)
    {
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    /// <summary>
    /// Assignment: copies b's item list into a through ayd and returns a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe TopLoc_Location* ym(TopLoc_Location* a, TopLoc_Location* b)
    {
        ayd((TopLoc_SListOfItemLocation*)a, (TopLoc_SListOfItemLocation*)b);
        return a;
    }

    internal static unsafe void yo(Handle_TopLoc_SListNodeOfSListOfItemLocation* a)
    {
        rk((Handle_MMgt_TShared*)a);
    }

    internal static unsafe void yp(TopLoc_Location* a)
    {
        yn((TopLoc_SListOfItemLocation*)a);
    }

    /// <summary>
    /// Reads the shape object pointer with no empty check.
    /// </summary>
    internal static unsafe AIS_Shape* yq(Handle_AIS_Shape* a)
    {
        return (AIS_Shape*)rn((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// Returns the address of the shape embedded at offset 208 of the AIS_Shape. It is not a copy.
    /// </summary>
    internal static unsafe TopoDS_Shape* yr(AIS_Shape* a)
    {
        return (TopoDS_Shape*)((long)a + 208L);
    }

    /// <summary>
    /// Fills the caller's label b from the iterator's current node word and returns b.
    /// </summary>
    internal static unsafe TDF_Label* ys(TDF_ChildIterator* a, TDF_Label* b)
    {
        ayp(b, (TDF_LabelNode**)a);
        return b;
    }

    /// <summary>
    /// Same test as wi: 1 while the iterator's first word is nonzero.
    /// </summary>
    internal static unsafe uint yt(TDF_ChildIterator* a)
    {
        uint result;
        if (*(int*)a != 0)
        {
            result = 1U;
        }
        else
        {
            result = 0U;
        }

        return result;
    }

    /// <summary>
    /// Reads the label's node pointer from its first word and returns 1 only when yv on that node
    /// is not null.
    /// </summary>
    internal static unsafe uint yu(TDF_Label* a)
    {
        uint result;
        if (yv((TDF_LabelNode*)*(int*)a) != null)
        {
            result = 1U;
        }
        else
        {
            result = 0U;
        }

        return result;
    }
}
