/*
 * Provides pointer-level helpers over native handles and objects: Assign overloads, Release
 * overloads, Init helpers and readers of fields inside an object. Each Assign overload
 * reinterprets both handle pointers as a base handle type, passes them to one routine for that
 * base (xk, adc, aib, xq, acs, rg and others), then returns the destination pointer. Handles
 * deeper in a hierarchy reach that routine through a chain of Assign overloads. For example,
 * Presentation3d goes to Presentation, which calls xk. Release overloads follow the same chaining
 * toward rk or xr. The AIS_InteractiveObject and PrsMgr_PresentableObject readers take values
 * straight from fixed byte offsets in the native object.
 */
using System.Runtime.CompilerServices;

internal partial class Module1 {
    /// <summary>
    /// Both pointers are cast to TCollection_MapNode handles with no conversion, so this works only
    /// while the list-node handle has the same layout as that base handle. Returning a lets the
    /// call stand in an expression, the way an assignment does.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_TopoDS_ListNodeOfListOfShape* Assign(
      Handle_TopoDS_ListNodeOfListOfShape* a, 
      Handle_TopoDS_ListNodeOfListOfShape* aHandle)
    {
        adc((Handle_TCollection_MapNode*) a, (Handle_TCollection_MapNode*) aHandle);
        return a;
    }

    /// <summary>
    /// Same pattern as the ListOfShape overload: TColStd list nodes go through the MapNode routine
    /// adc, not the sequence-node routine aib.
    /// </summary>
    [SpecialName] 
    internal static unsafe Handle_TColStd_ListNodeOfListOfInteger* Assign(
      Handle_TColStd_ListNodeOfListOfInteger* a, 
      Handle_TColStd_ListNodeOfListOfInteger* aHandle)
    {
        adc((Handle_TCollection_MapNode*) a, (Handle_TCollection_MapNode*) aHandle);
        return a;
    }

    /// <summary>
    /// Selection handles skip any intermediate overload and go straight to xk through the
    /// MMgt_TShared cast, the most common target in this file.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_SelectMgr_Selection* Assign(
      Handle_SelectMgr_Selection* a, 
      Handle_SelectMgr_Selection* aHandle) {
        xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
        return a;
    }

    /// <summary>
    /// Sequence nodes are cast to TCollection_SeqNode and routed through aib, while list and map
    /// nodes use adc. Picking the wrong base cast sends the handle down the other routine.
    /// </summary>
    [SpecialName] 
    internal static unsafe Handle_SelectMgr_SequenceNodeOfSequenceOfSelection* Assign(
      Handle_SelectMgr_SequenceNodeOfSequenceOfSelection* a, 
      Handle_SelectMgr_SequenceNodeOfSequenceOfSelection* aHandle) {
        aib((Handle_TCollection_SeqNode*) a, (Handle_TCollection_SeqNode*) aHandle);
        return a;
    }

    /// <summary>
    /// Prs3d_Presentation is cast to Graphic3d_Structure and passed to ahk rather than xk.
    /// PrsMgr_Prs reaches this overload through its own Assign, so a change here also changes Prs
    /// assignment.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_Prs3d_Presentation* Assign(
      Handle_Prs3d_Presentation* a, 
      Handle_Prs3d_Presentation* aHandle) {
        ahk((Handle_Graphic3d_Structure*) a, (Handle_Graphic3d_Structure*) aHandle);
        return a;
    }

    /// <summary>
    /// Releases a structure handle by viewing it as MMgt_TShared and calling rk. The
    /// Prs3d_Presentation Release chains into this overload.
    /// </summary>
    internal static unsafe void Release(Handle_Graphic3d_Structure* a)
    {
        rk((Handle_MMgt_TShared*) a);
    }

    /// <summary>
    /// PrsMgr sequence nodes take the same aib path as the SelectMgr sequence nodes above.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_PrsMgr_SequenceNodeOfPresentations* Assign(
      Handle_PrsMgr_SequenceNodeOfPresentations* a, 
      Handle_PrsMgr_SequenceNodeOfPresentations* aHandle) {
        aib((Handle_TCollection_SeqNode*) a, (Handle_TCollection_SeqNode*) aHandle);
        return a;
    }

    /// <summary>
    /// PrsMgr_Presentation3d delegates here, so this overload decides how both presentation handle
    /// types are assigned.
    /// </summary>
    [SpecialName] 
    internal static unsafe Handle_PrsMgr_Presentation* Assign(
      Handle_PrsMgr_Presentation* a, 
      Handle_PrsMgr_Presentation* aHandle) {
        xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
        return a;
    }

    [SpecialName]
    internal static unsafe Handle_PrsMgr_Presentation3d* Assign(
      Handle_PrsMgr_Presentation3d* a, 
      Handle_PrsMgr_Presentation3d* aHandle) {
        // Two-step chain: Presentation3d is cast to Presentation, and that overload casts again to
        // MMgt_TShared and calls xk. The inner return value is ignored because it is the same
        // address as a, which is returned directly.
        Assign((Handle_PrsMgr_Presentation*) a, (Handle_PrsMgr_Presentation*) aHandle);
        return a;
    }

    /// <summary>
    /// Pairs with the Presentation Assign path: both view the handle as MMgt_TShared, one passing
    /// it to xk and this one to rk.
    /// </summary>
    internal static unsafe void Release(Handle_PrsMgr_Presentation* a)
    {
        rk((Handle_MMgt_TShared*) a);
    }

    /// <summary>
    /// Chain for PrsMgr_Prs: Prs, then Prs3d_Presentation, then Graphic3d_Structure through ahk.
    /// Prs handles therefore follow the structure path, not the xk path used by
    /// PrsMgr_Presentation.
    /// </summary>
    [SpecialName] internal static unsafe Handle_PrsMgr_Prs* Assign(Handle_PrsMgr_Prs* a, Handle_PrsMgr_Prs* aHandle) {
        Assign((Handle_Prs3d_Presentation*) a, (Handle_Prs3d_Presentation*) aHandle);
        return a;
    }

    /// <summary>
    /// Two-step release: the Prs3d_Presentation view is recast to Graphic3d_Structure, and that
    /// overload calls rk.
    /// </summary>
    internal static unsafe void Release(Handle_Prs3d_Presentation* a)
    {
        Release((Handle_Graphic3d_Structure*) a);
    }

    /// <summary>
    /// Shading aspects are cast to Prs3d_BasicAspect and go through ajp, the only use of that
    /// routine here.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Prs3d_ShadingAspect* Assign(Handle_Prs3d_ShadingAspect* a, Handle_Prs3d_ShadingAspect* aHandle) {
        ajp((Handle_Prs3d_BasicAspect*) a, (Handle_Prs3d_BasicAspect*) aHandle);
        return a;
    }

    [SpecialName] internal static unsafe Handle_Prs3d_Projector* Assign(Handle_Prs3d_Projector* a, Handle_Prs3d_Projector* aHandle) {
        xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
        return a;
    }

    /// <summary>
    /// The 2d presentation manager is cast to its PrsMgr_PresentationManager base and handed to
    /// aix, the only aix call in this file.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle_PrsMgr_PresentationManager2d* Assign(
      Handle_PrsMgr_PresentationManager2d* a, 
      Handle_PrsMgr_PresentationManager2d* aHandle) {
        aix((Handle_PrsMgr_PresentationManager*) a, (Handle_PrsMgr_PresentationManager*) aHandle);
        return a;
    }

    [SpecialName]
    internal static unsafe Handle_Graphic2d_GraphicObject* Assign(
      Handle_Graphic2d_GraphicObject* a,
      Handle_Graphic2d_GraphicObject* aHandle) {
        xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
        return a;
    }

    /// <summary>
    /// default(PrsMgr_TypeOfPresentation3d) yields the enum value whose underlying number is 0,
    /// whatever member name that is, and bcn receives it together with the object pointer.
    /// </summary>
    internal static unsafe void InitPresentableObject(PrsMgr_PresentableObject* a)
    { 
      bcn(a, default(PrsMgr_TypeOfPresentation3d));
    }

    /// <summary>
    /// Reads the 4-byte int at byte offset 28 of the native object and casts it to the enum without
    /// a range check. A stored 5 comes back as (PrsMgr_TypeOfPresentation3d)5 even if no member has
    /// that value.
    /// </summary>
    internal static unsafe PrsMgr_TypeOfPresentation3d GetTypeOfPresentation3d(PrsMgr_PresentableObject* a)
    {
      PrsMgr_TypeOfPresentation3d result = (PrsMgr_TypeOfPresentation3d) (*(int*) (((byte*) a) + 28));
      return result;
    }

    /// <summary>
    /// Same zero-valued enum argument as InitPresentableObject, but passed to bda for a selectable
    /// object.
    /// </summary>
    internal static unsafe void InitSelectableObject(SelectMgr_SelectableObject* a)
    { 
      bda(a, default(PrsMgr_TypeOfPresentation3d));
    }

    /// <summary>
    /// Interactive objects get the zero-valued enum through bdc, the third Init helper built on
    /// this pattern.
    /// </summary>
    internal static unsafe void InitInteractiveObject(AIS_InteractiveObject* a)
    {
      bdc(a, default(PrsMgr_TypeOfPresentation3d));
    }

    /// <summary>
    /// Compares the int at byte offset 196 against -1. A stored 2 gives 1U and a stored -1 gives
    /// 0U, so -1 is the only value for which this reports 0.
    /// </summary>
    internal static unsafe uint HasDisplayMode(AIS_InteractiveObject* a)
    {
      uint result;
      if (*(int*) (((byte*) a) + 196) != -1)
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
    /// Returns the same offset-196 slot unchanged, including -1. Callers get -1 back exactly when
    /// HasDisplayMode would return 0U.
    /// </summary>
    internal static unsafe int GetDisplayMode(AIS_InteractiveObject* a)
    {
      int result = *(int*) (((byte*) a) + 196);
      return result;
    }

    /// <summary>
    /// Reinterprets the 8 bytes at offset 136 as a double, with no range or NaN check on the stored
    /// bits.
    /// </summary>
    internal static unsafe double GetTransparency(AIS_InteractiveObject* a)
    {
      return *(double*) (((byte*) a) + 136);
    }

    /// <summary>
    /// Returns the int at offset 152 bit-cast to uint, not normalized to 0 or 1. A stored 1 gives
    /// 1U and a stored -1 gives 4294967295U, so only zero reads as false under a nonzero test.
    /// </summary>
    internal static unsafe uint HasOwnMaterial(AIS_InteractiveObject* a)
    {
      return (uint) (*(int*) (((byte*) a) + 152));
    }

    /// <summary>
    /// Casts the int at offset 124 to Graphic3d_NameOfMaterial unchecked. Offsets 124, 136, 152 and
    /// 196 are all read from one AIS_InteractiveObject pointer, so every reader depends on the same
    /// fixed native layout.
    /// </summary>
    internal static unsafe Graphic3d_NameOfMaterial GetMaterial(AIS_InteractiveObject* a)
    {
      Graphic3d_NameOfMaterial result = (Graphic3d_NameOfMaterial) (*(int*) (((byte*) a) + 124));
      return result;
    }

    /// <summary>
    /// The AIS handles here (Trihedron, Axis, Point, Plane) are each cast to AIS_InteractiveObject
    /// and passed directly to aam.
    /// </summary>
    [SpecialName] internal static unsafe Handle_AIS_Trihedron* Assign(Handle_AIS_Trihedron* a, Handle_AIS_Trihedron* aHandle)
    {
      aam((Handle_AIS_InteractiveObject*) a, (Handle_AIS_InteractiveObject*) aHandle);
      return a;
    }

    /// <summary>
    /// Root of the Geom chain. AxisPlacement, Axis2Placement, Surface and Curve all reach xk by
    /// casting down to this overload.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Geom_Geometry* Assign(Handle_Geom_Geometry* a, Handle_Geom_Geometry* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// One step up from Geometry. Axis2Placement goes through here too, so this overload sits in
    /// the middle of a three-level chain.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Geom_AxisPlacement* Assign(Handle_Geom_AxisPlacement* a, Handle_Geom_AxisPlacement* aHandle)
    {
      Assign((Handle_Geom_Geometry*) a, (Handle_Geom_Geometry*) aHandle);
      return a;
    }

    /// <summary>
    /// The Geom release path ends here at rk. The AxisPlacement Release recasts and forwards to
    /// this overload.
    /// </summary>
    internal static unsafe void Release(Handle_Geom_Geometry* a)
    {
      rk((Handle_MMgt_TShared*) a);
    }

    /// <summary>
    /// Three levels: Axis2Placement, then AxisPlacement, then Geometry, then xk. Each step discards
    /// the inner return value and returns a.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Geom_Axis2Placement* Assign(Handle_Geom_Axis2Placement* a, Handle_Geom_Axis2Placement* aHandle)
    {
      Assign((Handle_Geom_AxisPlacement*) a, (Handle_Geom_AxisPlacement*) aHandle);
      return a;
    }

    internal static unsafe void Release(Handle_Geom_AxisPlacement* a)
    {
      Release((Handle_Geom_Geometry*) a);
    }

    [SpecialName] internal static unsafe Handle_AIS_Axis* Assign(Handle_AIS_Axis* a, Handle_AIS_Axis* aHandle)
    {
      aam((Handle_AIS_InteractiveObject*) a, (Handle_AIS_InteractiveObject*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_AIS_Point* Assign(Handle_AIS_Point* a, Handle_AIS_Point* aHandle)
    {
      aam((Handle_AIS_InteractiveObject*) a, (Handle_AIS_InteractiveObject*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_AIS_Plane* Assign(Handle_AIS_Plane* a, Handle_AIS_Plane* aHandle)
    {
      aam((Handle_AIS_InteractiveObject*) a, (Handle_AIS_InteractiveObject*) aHandle);
      return a;
    }

    /// <summary>
    /// TopoDS shape handles (TWire, TShell, TSolid, TCompSolid, TCompound, TFace, TVertex) are all
    /// cast to TopoDS_TShape and go to xq instead of xk.
    /// </summary>
    [SpecialName] internal static unsafe Handle_TopoDS_TWire* Assign(Handle_TopoDS_TWire* a, Handle_TopoDS_TWire* aHandle)
    {
      xq((Handle_TopoDS_TShape*) a, (Handle_TopoDS_TShape*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_TopoDS_TShell* Assign(Handle_TopoDS_TShell* a, Handle_TopoDS_TShell* aHandle)
    {
      xq((Handle_TopoDS_TShape*) a, (Handle_TopoDS_TShape*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_TopoDS_TSolid* Assign(Handle_TopoDS_TSolid* a, Handle_TopoDS_TSolid* aHandle)
    {
      xq((Handle_TopoDS_TShape*) a, (Handle_TopoDS_TShape*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_TopoDS_TCompSolid* Assign(Handle_TopoDS_TCompSolid* a, Handle_TopoDS_TCompSolid* aHandle)
    {
      xq((Handle_TopoDS_TShape*) a, (Handle_TopoDS_TShape*) aHandle);
      return a;
    }

    [SpecialName]
    internal static unsafe Handle_TopoDS_TCompound* Assign(
      Handle_TopoDS_TCompound* a,
      Handle_TopoDS_TCompound* aHandle)
    {
        xq((Handle_TopoDS_TShape*) a, (Handle_TopoDS_TShape*) aHandle);
        return a;
    }

    /// <summary>
    /// Surfaces use the Geom_Geometry overload rather than calling xk themselves, so the Geom path
    /// stays a single chain.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Geom_Surface* Assign(Handle_Geom_Surface* a, Handle_Geom_Surface* aHandle)
    {
      Assign((Handle_Geom_Geometry*) a, (Handle_Geom_Geometry*) aHandle);
      return a;
    }

    /// <summary>
    /// Poly handles (Triangulation, Polygon3D, PolygonOnTriangulation, Polygon2D) go straight to xk
    /// with no intermediate overload.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Poly_Triangulation* Assign(Handle_Poly_Triangulation* a, Handle_Poly_Triangulation* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// Curves join the Geom_Geometry chain the same way Surface does.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Geom_Curve* Assign(Handle_Geom_Curve* a, Handle_Geom_Curve* aHandle)
    {
      Assign((Handle_Geom_Geometry*) a, (Handle_Geom_Geometry*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Poly_Polygon3D* Assign(Handle_Poly_Polygon3D* a, Handle_Poly_Polygon3D* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Poly_PolygonOnTriangulation* Assign(Handle_Poly_PolygonOnTriangulation* a, Handle_Poly_PolygonOnTriangulation* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// Geom2d_Geometry is a separate chain root from Geom_Geometry, although both end in xk.
    /// Geom2d_Curve reaches xk through this overload.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Geom2d_Geometry* Assign(Handle_Geom2d_Geometry* a, Handle_Geom2d_Geometry* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Geom2d_Curve* Assign(Handle_Geom2d_Curve* a, Handle_Geom2d_Curve* aHandle)
    {
      Assign((Handle_Geom2d_Geometry*) a, (Handle_Geom2d_Geometry*) aHandle);
      return a;
    }

    /// <summary>
    /// Release root for the Geom2d chain, calling rk through the MMgt_TShared cast.
    /// </summary>
    internal static unsafe void Release(Handle_Geom2d_Geometry* a)
    {
      rk((Handle_MMgt_TShared*) a);
    }

    [SpecialName] internal static unsafe Handle_Poly_Polygon2D* Assign(Handle_Poly_Polygon2D* a, Handle_Poly_Polygon2D* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_TopoDS_TFace* Assign(Handle_TopoDS_TFace* a, Handle_TopoDS_TFace* aHandle)
    {
      xq((Handle_TopoDS_TShape*) a, (Handle_TopoDS_TShape*) aHandle);
      return a;
    }

    /// <summary>
    /// BRep_TFace chains through the TopoDS_TFace overload, so it ends at xq with a TShape cast.
    /// </summary>
    [SpecialName] internal static unsafe Handle_BRep_TFace* Assign(Handle_BRep_TFace* a , Handle_BRep_TFace* aHandle)
    {
      Assign((Handle_TopoDS_TFace*) a, (Handle_TopoDS_TFace*) aHandle);
      return a;
    }

    /// <summary>
    /// Face and vertex releases use xr on the TopoDS_TShape view, not rk, matching the xq path
    /// their Assign overloads take.
    /// </summary>
    internal static unsafe void Release(Handle_TopoDS_TFace* a)
    {
      xr((Handle_TopoDS_TShape*) a);
    }

    [SpecialName] internal static unsafe Handle_TopoDS_TVertex* Assign(Handle_TopoDS_TVertex* a, Handle_TopoDS_TVertex* aHandle)
    {
      xq((Handle_TopoDS_TShape*) a, (Handle_TopoDS_TShape*) aHandle);
      return a;
    }

    /// <summary>
    /// BRep_TVertex takes the same two-step route as BRep_TFace: through the TopoDS overload, then
    /// xq.
    /// </summary>
    [SpecialName] internal static unsafe Handle_BRep_TVertex* Assign(Handle_BRep_TVertex* a, Handle_BRep_TVertex* aHandle)
    {
      Assign((Handle_TopoDS_TVertex*) a, (Handle_TopoDS_TVertex*) aHandle);
      return a;
    }

    internal static unsafe void Release(Handle_TopoDS_TVertex* a)
    {
      xr((Handle_TopoDS_TShape*) a);
    }

    [SpecialName] internal static unsafe Handle_BRep_PointRepresentation* Assign(Handle_BRep_PointRepresentation* a, Handle_BRep_PointRepresentation* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// BRep list nodes share the adc path with the TopoDS and TColStd list nodes.
    /// </summary>
    [SpecialName] internal static unsafe Handle_BRep_ListNodeOfListOfPointRepresentation* Assign(Handle_BRep_ListNodeOfListOfPointRepresentation* a, Handle_BRep_ListNodeOfListOfPointRepresentation* aHandle)
    {
      adc((Handle_TCollection_MapNode*) a, (Handle_TCollection_MapNode*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Message_ProgressIndicator* Assign(Handle_Message_ProgressIndicator* a, Handle_Message_ProgressIndicator* aHandle)
    {
        xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
        return a;
    }

    /// <summary>
    /// ObjMgt_ExternShareable is cast to Standard_Persistent and uses acs. PTopoDS_HShape chains
    /// through this overload, while the PTopoDS_TShape, PTopLoc and PCollection handles call acs
    /// directly.
    /// </summary>
    [SpecialName] internal static unsafe Handle_ObjMgt_ExternShareable* Assign(Handle_ObjMgt_ExternShareable* a, Handle_ObjMgt_ExternShareable* aHandle)
    {
      acs((Handle_Standard_Persistent*) a, (Handle_Standard_Persistent*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_PTopoDS_HShape* Assign(Handle_PTopoDS_HShape* a, Handle_PTopoDS_HShape* aHandle)
    {
      Assign((Handle_ObjMgt_ExternShareable*) a, (Handle_ObjMgt_ExternShareable*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Storage_Schema* Assign(Handle_Storage_Schema* a, Handle_Storage_Schema* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Storage_TypedCallBack* Assign(Handle_Storage_TypedCallBack* a, Handle_Storage_TypedCallBack* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// This data-map node is cast to TCollection_MapNode and uses adc, the same path as the list
    /// nodes.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Storage_DataMapNodeOfMapOfCallBack* Assign(Handle_Storage_DataMapNodeOfMapOfCallBack* a, Handle_Storage_DataMapNodeOfMapOfCallBack* aHandle)
    {
      adc((Handle_TCollection_MapNode*) a, (Handle_TCollection_MapNode*) aHandle);
      return a;
    }

    /// <summary>
    /// Passes the map pointer and the literal 1 to bdf. How that argument is used is decided inside
    /// bdf.
    /// </summary>
    internal static unsafe void InitMapOfCallBack(Storage_MapOfCallBack* a)
    {
      bdf(a, 1);
    }

    [SpecialName] internal static unsafe Handle_Storage_CallBack* Assign(Handle_Storage_CallBack* a, Handle_Storage_CallBack* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// The Storage handles from CallBack through HPArray each call xk directly. Only ShapeSchema
    /// chains, through Storage_Schema.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Storage_HArrayOfSchema* Assign(Handle_Storage_HArrayOfSchema* a, Handle_Storage_HArrayOfSchema* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Storage_Data* Assign(Handle_Storage_Data* a, Handle_Storage_Data* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Storage_HeaderData* Assign(Handle_Storage_HeaderData* a, Handle_Storage_HeaderData* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Storage_TypeData* Assign(Handle_Storage_TypeData* a, Handle_Storage_TypeData* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Storage_RootData* Assign(Handle_Storage_RootData* a, Handle_Storage_RootData* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_TColStd_HSequenceOfAsciiString* Assign(
      Handle_TColStd_HSequenceOfAsciiString* a, 
      Handle_TColStd_HSequenceOfAsciiString* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName]
    internal static unsafe Handle_Storage_InternalData* Assign(
      Handle_Storage_InternalData* a, 
      Handle_Storage_InternalData* aHandle) {
        xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
        return a;
    }

    [SpecialName] internal static unsafe Handle_Storage_HSeqOfRoot* Assign(Handle_Storage_HSeqOfRoot* a, Handle_Storage_HSeqOfRoot* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Storage_HPArray* Assign(Handle_Storage_HPArray* a, Handle_Storage_HPArray* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// ShapeSchema is cast to Storage_Schema, so it ends at xk through one extra step.
    /// </summary>
    [SpecialName] internal static unsafe Handle_ShapeSchema* Assign(Handle_ShapeSchema* a, Handle_ShapeSchema* aHandle)
    {
      Assign((Handle_Storage_Schema*) a, (Handle_Storage_Schema*) aHandle);
      return a;
    }

    /// <summary>
    /// The Storage root sequence node uses aib with the SeqNode cast, like every other sequence
    /// node in this file.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Storage_SequenceNodeOfSeqOfRoot* Assign(Handle_Storage_SequenceNodeOfSeqOfRoot* a, Handle_Storage_SequenceNodeOfSeqOfRoot* aHandle)
    {
      aib((Handle_TCollection_SeqNode*) a, (Handle_TCollection_SeqNode*) aHandle);
      return a;
    }

    /// <summary>
    /// Persistent handles are cast to Standard_Persistent and go through acs rather than the
    /// MMgt_TShared routine used by transient handles.
    /// </summary>
    [SpecialName] internal static unsafe Handle_PTopoDS_TShape* Assign(Handle_PTopoDS_TShape* a, Handle_PTopoDS_TShape* aHandle)
    {
      acs((Handle_Standard_Persistent*) a, (Handle_Standard_Persistent*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_PTopLoc_ItemLocation* Assign(Handle_PTopLoc_ItemLocation* a, Handle_PTopLoc_ItemLocation* aHandle)
    {
      acs((Handle_Standard_Persistent*) a, (Handle_Standard_Persistent*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_PTopLoc_Datum3D* Assign(Handle_PTopLoc_Datum3D* a, Handle_PTopLoc_Datum3D* aHandle)
    {
      acs((Handle_Standard_Persistent*) a, (Handle_Standard_Persistent*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_PCollection_HAsciiString* Assign(Handle_PCollection_HAsciiString* a, Handle_PCollection_HAsciiString* aHandle)
    {
      acs((Handle_Standard_Persistent*) a, (Handle_Standard_Persistent*) aHandle);
      return a;
    }

    /// <summary>
    /// This data-map node joins the adc path through the MapNode cast.
    /// </summary>
    [SpecialName] internal static unsafe Handle_PTColStd_DataMapNodeOfTransientPersistentMap* Assign(Handle_PTColStd_DataMapNodeOfTransientPersistentMap* a, Handle_PTColStd_DataMapNodeOfTransientPersistentMap* aHandle)
    {
      adc((Handle_TCollection_MapNode*) a, (Handle_TCollection_MapNode*) aHandle);
      return a;
    }

    /// <summary>
    /// Same shape as InitMapOfCallBack: the map pointer and the literal 1 are passed on, here to
    /// bcr.
    /// </summary>
    internal static unsafe void InitTransientPersistentMap(PTColStd_TransientPersistentMap* a)
    {
      bcr(a, 1);
    }

    /// <summary>
    /// XSControl_WorkSession chains through this overload to xk.
    /// </summary>
    [SpecialName] internal static unsafe Handle_IFSelect_WorkSession* Assign(Handle_IFSelect_WorkSession* a, Handle_IFSelect_WorkSession* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_XSControl_WorkSession* Assign(Handle_XSControl_WorkSession* a, Handle_XSControl_WorkSession* aHandle)
    {
      Assign((Handle_IFSelect_WorkSession*) a, (Handle_IFSelect_WorkSession*) aHandle);
      return a;
    }

    /// <summary>
    /// Transient and shape sequence nodes both go through aib with the SeqNode cast.
    /// </summary>
    [SpecialName] internal static unsafe Handle_TColStd_SequenceNodeOfSequenceOfTransient* Assign(Handle_TColStd_SequenceNodeOfSequenceOfTransient* a, Handle_TColStd_SequenceNodeOfSequenceOfTransient* aHandle)
    {
      aib((Handle_TCollection_SeqNode*) a, (Handle_TCollection_SeqNode*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_TopTools_SequenceNodeOfSequenceOfShape* Assign(Handle_TopTools_SequenceNodeOfSequenceOfShape* a, Handle_TopTools_SequenceNodeOfSequenceOfShape* aHandle)
    {
      aib((Handle_TCollection_SeqNode*) a, (Handle_TCollection_SeqNode*) aHandle);
      return a;
    }

    /// <summary>
    /// IGESData_IGESModel reaches xk through this InterfaceModel overload.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Interface_InterfaceModel* Assign(Handle_Interface_InterfaceModel* a, Handle_Interface_InterfaceModel* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_TColStd_HSequenceOfTransient* Assign(Handle_TColStd_HSequenceOfTransient* a, Handle_TColStd_HSequenceOfTransient* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_IGESData_IGESModel* Assign(Handle_IGESData_IGESModel* a, Handle_IGESData_IGESModel* aHandle)
    {
      Assign((Handle_Interface_InterfaceModel*) a, (Handle_Interface_InterfaceModel*) aHandle);
      return a;
    }

    /// <summary>
    /// Controller root: IGESControl_Controller chains through here, and the Release below pairs
    /// with it through rk.
    /// </summary>
    [SpecialName] internal static unsafe Handle_XSControl_Controller* Assign(Handle_XSControl_Controller* a, Handle_XSControl_Controller* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_IGESControl_Controller* Assign(Handle_IGESControl_Controller* a, Handle_IGESControl_Controller* aHandle)
    {
      Assign((Handle_XSControl_Controller*) a, (Handle_XSControl_Controller*) aHandle);
      return a;
    }

    internal static unsafe void Release(Handle_XSControl_Controller* a)
    {
      rk((Handle_MMgt_TShared*) a);
    }

    [SpecialName] internal static unsafe Handle_MoniTool_Profile* Assign(Handle_MoniTool_Profile* a, Handle_MoniTool_Profile* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Dico_DictionaryOfTransient* Assign(Handle_Dico_DictionaryOfTransient* a, Handle_Dico_DictionaryOfTransient* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_MoniTool_Option* Assign(Handle_MoniTool_Option* a, Handle_MoniTool_Option* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// The only overload here that calls rg, through a Standard_Transient cast rather than xk with
    /// MMgt_TShared. WorkLibrary handles therefore take a different path from the other IFSelect
    /// handles.
    /// </summary>
    [SpecialName] internal static unsafe Handle_IFSelect_WorkLibrary* Assign(Handle_IFSelect_WorkLibrary* a, Handle_IFSelect_WorkLibrary* aHandle)
    {
      rg((Handle_Standard_Transient*) a, (Handle_Standard_Transient*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Interface_Protocol* Assign(Handle_Interface_Protocol* a, Handle_Interface_Protocol* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    /// <summary>
    /// Chain root for the signature handles: IFSelect_Signature goes to Interface_SignType, then to
    /// MoniTool_SignText, then to xk.
    /// </summary>
    [SpecialName] internal static unsafe Handle_MoniTool_SignText* Assign(Handle_MoniTool_SignText* a, Handle_MoniTool_SignText* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Interface_SignType* Assign(Handle_Interface_SignType* a, Handle_Interface_SignType* aHandle)
    {
      Assign((Handle_MoniTool_SignText*) a, (Handle_MoniTool_SignText*) aHandle);
      return a;
    }

    internal static unsafe void Release(Handle_MoniTool_SignText* a)
    {
      rk((Handle_MMgt_TShared*) a);
    }

    /// <summary>
    /// Three-level chain. Each step recasts both pointers and forwards, so a layout mismatch at any
    /// level affects this handle.
    /// </summary>
    [SpecialName] internal static unsafe Handle_IFSelect_Signature* Assign(Handle_IFSelect_Signature* a, Handle_IFSelect_Signature* aHandle)
    {
      Assign((Handle_Interface_SignType*) a, (Handle_Interface_SignType*) aHandle);
      return a;
    }

    /// <summary>
    /// Release mirrors the Assign chain: SignType recasts to SignText, whose Release calls rk.
    /// </summary>
    internal static unsafe void Release(Handle_Interface_SignType* a)
    {
      Release((Handle_MoniTool_SignText*) a);
    }

    /// <summary>
    /// ActorOfTransientProcess chains through this overload, and the Release below uses the same
    /// MMgt_TShared cast with rk.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Transfer_ActorOfProcessForTransient* Assign(Handle_Transfer_ActorOfProcessForTransient* a, Handle_Transfer_ActorOfProcessForTransient* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }

    [SpecialName] internal static unsafe Handle_Transfer_ActorOfTransientProcess* Assign(Handle_Transfer_ActorOfTransientProcess* a, Handle_Transfer_ActorOfTransientProcess* aHandle)
    {
      Assign((Handle_Transfer_ActorOfProcessForTransient*) a, (Handle_Transfer_ActorOfProcessForTransient*) aHandle);
      return a;
    }

    internal static unsafe void Release(Handle_Transfer_ActorOfProcessForTransient* a)
    {
      rk((Handle_MMgt_TShared*) a);
    }

    /// <summary>
    /// The Finder actor calls xk directly instead of chaining through the ForTransient overload.
    /// </summary>
    [SpecialName] internal static unsafe Handle_Transfer_ActorOfProcessForFinder* Assign(Handle_Transfer_ActorOfProcessForFinder* a, Handle_Transfer_ActorOfProcessForFinder* aHandle)
    {
      xk((Handle_MMgt_TShared*) a, (Handle_MMgt_TShared*) aHandle);
      return a;
    }
}
