// Stand-in for OpenCASCADE's classes and the C++ runtime's, which can't be had here: each is a
// struct of the size the 32-bit layout gives it (the offsets that Module1 reads sit inside it).
// Where a stand-in keeps state of its own, its fields are named; the others stay empty.
using System;
using System.Runtime.InteropServices;

// Value types
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct gp_XYZ { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct gp_Pnt { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gp_XY { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gp_Pnt2d { }
[StructLayout(LayoutKind.Sequential, Size = 72)] internal struct gp_Mat { }
// Location +0, main direction +24, Y direction +48, X direction +72.
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct gp_Ax3 { }
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct gp_Pln { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Quantity_Color { internal float Red, Green, Blue; }
// TShape handle +0, location +4, orientation +8.
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct TopoDS_Shape { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct TopoDS_Compound { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TopLoc_Location { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TopLoc_SListOfItemLocation { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TDF_Label { }

// Objects with a reference count: +0 a 4-byte slot (vtable place, unused), +4 the count.
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Standard_Transient { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct MMgt_TShared { }
internal unsafe struct Standard_Type
{
    private int vtable, count;
    internal sbyte* Name;
    internal uint Size;
    internal int NbAncestors;
    internal Handle_Standard_Type* Ancestors;
}
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CDM_Application { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CDF_Application { }
internal struct TDocStd_Application { private int vtable, count; internal int NbDocuments; }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct XCAFApp_Application { }
internal struct TDocStd_Document { private int vtable, count; internal int Application; internal uint IsOpened; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct XCAFDoc_ShapeTool { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Message_ProgressIndicator { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Storage_Schema { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ShapeSchema { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Storage_Data { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Storage_Root { }
// Its sequence (a TCollection_BaseSequence) at +8.
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct Storage_HSeqOfRoot { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TopoDS_TShape { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TopoDS_TCompound { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Graphic3d_Structure { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Visual3d_View { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct WNT_Window { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Aspect_Window { }

// Interactive objects: presentation type +28, material +124, transparency +136 (double),
// own-material flag +152, display mode +196; an AIS_Shape's shape at +208.
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct PrsMgr_PresentableObject { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct SelectMgr_SelectableObject { }
[StructLayout(LayoutKind.Sequential, Size = 200)] internal struct AIS_InteractiveObject { }
[StructLayout(LayoutKind.Sequential, Size = 220)] internal struct AIS_Shape { }

// The viewer's state; nothing is drawn.
internal struct WNT_GraphicDevice { private int vtable, count; internal uint ColorCube; internal nint DevContext; }
internal struct Graphic3d_WNTGraphicDevice { internal WNT_GraphicDevice Base; }
internal struct V3d_Viewer { private int vtable, count; internal Handle_Aspect_GraphicDevice Device; }
internal struct V3d_View
{
    private int vtable, count;
    internal Handle_V3d_Viewer Viewer;
    internal V3d_TypeOfOrientation Projection;
    internal Quantity_Color Background;
    internal uint Degenerate;
    internal double Scale, PanX, PanY;
    internal int RotationStartX, RotationStartY, TurnX, TurnY;
    internal int NbRedraws, NbResizes, NbUpdates;
    internal int WindowWidth, WindowHeight;
}
[StructLayout(LayoutKind.Explicit, Size = 168)]
internal struct AIS_InteractiveContext
{
    [FieldOffset(8)] internal int DisplayMode;
    [FieldOffset(12)] internal int NbCurrents;
    [FieldOffset(16)] internal int CurrentIndex;
    [FieldOffset(20)] internal int NbViewerUpdates;
    [FieldOffset(24)] internal int NbPicks;
    [FieldOffset(40)] internal Handle_V3d_Viewer Viewer;
    [FieldOffset(44)] internal int PickXmin;
    [FieldOffset(48)] internal int PickYmin;
    [FieldOffset(52)] internal int PickXmax;
    [FieldOffset(56)] internal int PickYmax;
    [FieldOffset(164)] internal int LocalContext;
}
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct Visual3d_ViewMapping { }

// Strings and collections
internal unsafe struct TCollection_AsciiString { internal sbyte* Chars; internal int Length; }
internal unsafe struct TCollection_ExtendedString { internal char* Chars; internal int Length; }
internal struct OSD_Error { internal TCollection_AsciiString Message; }
// Five ints; the count is the fifth (+16).
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TCollection_BaseSequence { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TColStd_SequenceOfTransient { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TopTools_SequenceOfShape { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TDF_LabelSequence { }
internal struct TopoDS_ListOfShape { internal int First, Last; }
[StructLayout(LayoutKind.Explicit, Size = 24)]
internal struct TCollection_BasicMap { [FieldOffset(16)] internal int NbBuckets; [FieldOffset(20)] internal int Extent; }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Storage_MapOfCallBack { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct PTColStd_PersistentTransientMap { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct PTColStd_TransientPersistentMap { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Graphic3d_MapOfStructure { }
// The current node's address first.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TCollection_BasicMapIterator { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TDF_ChildIterator { }
// An 8-byte address at +8.
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct TDF_LabelNode { }

// Data exchange: a reader's work-session handle at +0; the STL writer's mesh handle at +24.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct XSControl_Reader { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IGESControl_Reader { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct STEPControl_Reader { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct STEPControl_Writer { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct StlAPI_Writer { }

internal enum V3d_TypeOfOrientation { Xpos, Ypos, Zpos, Xneg, Yneg, Zneg, XposYnegZpos = 19 }
internal enum Quantity_TypeOfColor { RGB }
internal enum Image_TypeOfImage { }
internal enum PrsMgr_TypeOfPresentation3d { }
internal enum Graphic3d_NameOfMaterial { }

namespace std
{
    // A string: the address of its NUL-terminated chars.
    internal unsafe struct basic_string { internal sbyte* Chars; }
    // The message string at +12.
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct runtime_error { }
    // An output stream: a GCHandle to the TextWriter it writes to.
    internal struct basic_ostream { internal IntPtr Writer; }
    internal struct _Iterator_base { internal uint First, Second; }
}
