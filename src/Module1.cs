using System.Runtime.CompilerServices;
internal unsafe partial class Module1
{
    internal static TDF_LabelNode* yv(TDF_LabelNode* a)
    {
        // Reads the pointer stored at byte offset 8 of the node and returns it as another node
        // pointer. There is no null check, so a must point to a readable node.
        return *(TDF_LabelNode**)((long)a + 8);
    }

    internal static Handle_XCAFDoc_Location* yw(Handle_XCAFDoc_Location* a)
    {
        // The location handle is reinterpreted as an attribute handle without any pointer
        // adjustment. It is then passed down the chain yx, xk and the single-argument rg. The same
        // pointer a is returned so calls can be nested.
        yx((Handle_TDF_Attribute*)a);
        return a;
    }

    internal static Handle_TDF_Attribute* yx(Handle_TDF_Attribute* a)
    {
        // Another step of the same chain: the attribute handle is reinterpreted as an MMgt_TShared
        // handle and handed to xk. Nothing is written here, so any initialisation of a happens at
        // the end of the chain.
        xk((Handle_MMgt_TShared*)a);
        return a;
    }

    internal static Handle_MMgt_TShared* xk(Handle_MMgt_TShared* a)
    {
        // Single-argument form: forwards a to rg, reinterpreted as a Standard_Transient handle.
        // Many one-argument helpers in this class funnel through here, including yx, xq, aao, abp,
        // abt, abv and xj.
        rg((Handle_Standard_Transient*)a);
        return a;
    }

    [SpecialName]
    internal static Handle_TDocStd_Document* yy(Handle_TDocStd_Document* a, Handle_TDocStd_Document* aHandle)
    {
        // Two-handle form: yy passes both pointers to yz, which passes them to the two-argument
        // rg. Every hop is a raw pointer cast, so a and aHandle keep their addresses throughout.
        // The method returns a, not aHandle.
        yz((Handle_CDM_Document*)a, (Handle_CDM_Document*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_CDM_Document* yz(Handle_CDM_Document* a, Handle_CDM_Document* aHandle)
    {
        // Last hop of the yy chain: both document handles reach rg as Standard_Transient handles,
        // and a is returned for chaining.
        rg((Handle_Standard_Transient*)a, (Handle_Standard_Transient*)aHandle);
        return a;
    }

    internal static void za(Handle_TDF_Attribute* a)
    {
        // Forwards to rk through an MMgt_TShared handle cast. Most void one-argument helpers on
        // handles in this class end at this same rk, either directly or through one or two casts,
        // for example aav to aaq to aap.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static XCAFDoc_ShapeTool* zb(Handle_XCAFDoc_ShapeTool* a)
    {
        // Gets the raw object pointer by passing the handle to rn as a Standard_Transient handle,
        // then casts the result to the concrete type. zf, zx, zz, aad, aae, aaj, aax, aaz, aba,
        // abe and abf all use this same pattern.
        return (XCAFDoc_ShapeTool*)rn((Handle_Standard_Transient*)a);
    }

    internal static TDF_LabelSequence* zc(TDF_LabelSequence* a)
    {
        // Hands the sequence to ayv as a TCollection_BaseSequence and returns the same pointer a.
        ayv((TCollection_BaseSequence*)a);
        return a;
    }

    internal static void* ze(uint size)
    {
        // Forwards size to awa unchanged and returns its pointer as is. No null or zero-size check
        // is made here.
        void* a = awa(size);
        return a;
    }

    internal static TDocStd_Document* zf(Handle_TDocStd_Document* a)
    {
        return (TDocStd_Document*)rn((Handle_Standard_Transient*)a);
    }

    internal static void zj(TColStd_SequenceOfTransient* a)
    {
        // Delegates straight to azb with the same pointer.
        azb(a);
    }

    internal static void zk(TopTools_SequenceOfShape* a)
    {
        // Delegates straight to azc with the same pointer.
        azc(a);
    }

    internal static void zl(Storage_MapOfCallBack* a)
    {
        // Delegates straight to azh with the same pointer.
        azh(a);
    }

    internal static void zm(MMgt_TShared* a)
    {
        // Reinterprets the shared object as a Standard_Transient and passes it to awe.
        awe((Standard_Transient*)a);
    }

    internal static void zn(Handle_ObjMgt_ExternShareable* a)
    {
        // Reinterprets the handle as a Standard_Persistent handle and passes it to azq.
        azq((Handle_Standard_Persistent*)a);
    }

    internal static void zo(Handle_Storage_Schema* a)
    {
        // Schema handle goes to the same rk as the other single-argument handle helpers.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static void zv(PTColStd_PersistentTransientMap* a)
    {
        // Delegates straight to azn with the same map pointer.
        azn(a);
    }

    internal static uint zw(Handle_Standard_Persistent* a)
    {
        // Compares the first 32-bit word of the handle with a fixed constant. The result is 1u
        // when they are equal and 0u otherwise. For example, a first word of -16973824 gives 1u,
        // and any other value gives 0u.
        return (*(int*)a == -16973824) ? 1u : 0u;
    }

    internal static Storage_Root* zx(Handle_Storage_Root* a)
    {
        // Same rn-then-cast pattern as zb, here yielding a Storage_Root pointer.
        return (Storage_Root*)rn((Handle_Standard_Transient*)a);
    }

    [SpecialName]
    internal static Handle_Storage_Root* zy(Handle_Storage_Root* a, Handle_Storage_Root* aHandle)
    {
        // Two-handle form: both root handles go to the two-argument xk as MMgt_TShared handles,
        // and a is returned.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    internal static Storage_HSeqOfRoot* zz(Handle_Storage_HSeqOfRoot* a)
    {
        // Same rn-then-cast pattern, yielding the Storage_HSeqOfRoot object.
        return (Storage_HSeqOfRoot*)rn((Handle_Standard_Transient*)a);
    }

    internal static int aaa(Storage_HSeqOfRoot* a)
    {
        // The embedded base sequence starts 8 bytes into the HSeqOfRoot object, and aab reads the
        // int 16 bytes into that sequence. So the value comes from a + 24. For example, an object
        // at address 1000 is read at address 1024.
        return aab((TCollection_BaseSequence*)((long)a + 8));
    }

    internal static int aab(TCollection_BaseSequence* a)
    {
        // Returns the 32-bit int at byte offset 16 of the base sequence. No bounds or null check
        // is made.
        return *(int*)((long)a + 16);
    }

    internal static void aac(Handle_Storage_HSeqOfRoot* a)
    {
        // The HSeqOfRoot handle goes to rk like the other one-argument handle helpers.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static Storage_Data* aad(Handle_Storage_Data* a)
    {
        // rn-then-cast pattern yielding the Storage_Data object.
        return (Storage_Data*)rn((Handle_Standard_Transient*)a);
    }

    internal static ShapeSchema* aae(Handle_ShapeSchema* a)
    {
        // rn-then-cast pattern yielding the ShapeSchema object.
        return (ShapeSchema*)rn((Handle_Standard_Transient*)a);
    }

    internal static Handle_ShapeSchema* aaf(Handle_ShapeSchema* a, ShapeSchema* anItem)
    {
        // Binds a raw schema object to a handle. aaf passes it to aag, which calls the
        // two-argument xk with an object pointer rather than a second handle.
        aag((Handle_Storage_Schema*)a, (Storage_Schema*)anItem);
        return a;
    }

    internal static Handle_Storage_Schema* aag(Handle_Storage_Schema* a, Storage_Schema* anItem)
    {
        // The schema object is reinterpreted as MMgt_TShared before reaching xk, and the handle a
        // is returned.
        xk((Handle_MMgt_TShared*)a, (MMgt_TShared*)anItem);
        return a;
    }

    internal static void aah(TCollection_AsciiString* a)
    {
        // Delegates straight to azz with the string pointer.
        azz(a);
    }

    internal static Quantity_Color* aai(Quantity_Color* a, Quantity_Color* Other)
    {
        // Unlike most helpers here, this returns bal's result rather than a itself, so callers get
        // whatever pointer bal gives back.
        return bal(a, Other);
    }

    internal static AIS_InteractiveObject* aaj(Handle_AIS_InteractiveObject* a)
    {
        // rn-then-cast pattern yielding the AIS_InteractiveObject.
        return (AIS_InteractiveObject*)rn((Handle_Standard_Transient*)a);
    }

    internal static uint aak(AIS_InteractiveObject* a)
    {
        // Reads the unsigned 32-bit value at byte offset 148 of the object.
        return *(uint*)((long)a + 148);
    }

    internal static Handle_AIS_InteractiveObject* aal(Handle_AIS_InteractiveObject* a, Handle_AIS_InteractiveObject* aHandle)
    {
        // aHandle is first passed through ro, and that result is given to awk together with a. aay
        // and abd use the same two-step form, while the other handle-to-handle helpers go through
        // xk or rg instead.
        awk((Handle_Standard_Transient*)a, ro((Handle_Standard_Transient*)aHandle));
        return a;
    }

    internal static Handle_AIS_InteractiveObject* aam(Handle_AIS_InteractiveObject* a)
    {
        // aam, aan and aao walk the object's handle up three types by casting, ending in the
        // single-argument xk.
        aan((Handle_SelectMgr_SelectableObject*)a);
        return a;
    }

    internal static Handle_SelectMgr_SelectableObject* aan(Handle_SelectMgr_SelectableObject* a)
    {
        // Middle step of the chain: the selectable-object handle is reinterpreted as a
        // presentable-object handle.
        aao((Handle_PrsMgr_PresentableObject*)a);
        return a;
    }

    internal static Handle_PrsMgr_PresentableObject* aao(Handle_PrsMgr_PresentableObject* a)
    {
        // End of the chain: passes to xk and returns a.
        xk((Handle_MMgt_TShared*)a);
        return a;
    }

    internal static void aap(Handle_PrsMgr_PresentableObject* a)
    {
        // Presentable-object handle goes to rk. Both aaq and aav route here through casts.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static void aaq(Handle_SelectMgr_SelectableObject* a)
    {
        // Forwards to aap with a cast, so aav, aaq and aap all reach the same rk.
        aap((Handle_PrsMgr_PresentableObject*)a);
    }

    internal static uint aar(AIS_InteractiveContext* a)
    {
        // Turns the int at byte offset 164 into 1u if it is nonzero and 0u if it is zero. For
        // example, 5 gives 1u and 0 gives 0u.
        return (*(int*)((long)a + 164) != 0) ? 1u : 0u;
    }

    internal static void aas(Handle_Message_ProgressIndicator* a)
    {
        // The progress-indicator handle goes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static Handle_Message_ProgressIndicator* aat(Handle_Message_ProgressIndicator* a, Message_ProgressIndicator* anItem)
    {
        // Binds a raw progress-indicator object to handle a via the object-pointer form of xk.
        xk((Handle_MMgt_TShared*)a, (MMgt_TShared*)anItem);
        return a;
    }

    internal static Handle_TopoDS_TShape* xq(Handle_TopoDS_TShape* a)
    {
        // Shape handle goes to the single-argument xk, and a is returned.
        xk((Handle_MMgt_TShared*)a);
        return a;
    }

    internal static void aav(Handle_AIS_InteractiveObject* a)
    {
        // Forwards to aaq, which reaches rk through aap.
        aaq((Handle_SelectMgr_SelectableObject*)a);
    }

    internal static Handle_AIS_InteractiveObject* aam(Handle_AIS_InteractiveObject* a, AIS_InteractiveObject* anItem)
    {
        // Object-pointer overload of aam: it casts both the handle and the object pointer at each
        // level and finishes in xk with a raw MMgt_TShared pointer.
        aan((Handle_SelectMgr_SelectableObject*)a, (SelectMgr_SelectableObject*)anItem);
        return a;
    }

    internal static Handle_SelectMgr_SelectableObject* aan(Handle_SelectMgr_SelectableObject* a, SelectMgr_SelectableObject* anItem)
    {
        // Middle step: both the handle and the object are recast to the presentable types.
        aao((Handle_PrsMgr_PresentableObject*)a, (PrsMgr_PresentableObject*)anItem);
        return a;
    }

    internal static Handle_PrsMgr_PresentableObject* aao(Handle_PrsMgr_PresentableObject* a, PrsMgr_PresentableObject* anItem)
    {
        // Reaches the handle-plus-object form of xk and returns a.
        xk((Handle_MMgt_TShared*)a, (MMgt_TShared*)anItem);
        return a;
    }

    [SpecialName]
    internal static Handle_AIS_InteractiveObject* aam(Handle_AIS_InteractiveObject* a, Handle_AIS_InteractiveObject* aHandle)
    {
        // Handle-to-handle overload of aam. It follows the same three levels as the object form
        // but ends in the two-handle xk.
        aan((Handle_SelectMgr_SelectableObject*)a, (Handle_SelectMgr_SelectableObject*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_SelectMgr_SelectableObject* aan(Handle_SelectMgr_SelectableObject* a, Handle_SelectMgr_SelectableObject* aHandle)
    {
        // Middle step of the handle-to-handle chain.
        aao((Handle_PrsMgr_PresentableObject*)a, (Handle_PrsMgr_PresentableObject*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_PrsMgr_PresentableObject* aao(Handle_PrsMgr_PresentableObject* a, Handle_PrsMgr_PresentableObject* aHandle)
    {
        // Both presentable handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    internal static void aaw(Handle_Aspect_Window* a)
    {
        // The window handle goes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static XCAFApp_Application* aax(Handle_XCAFApp_Application* a)
    {
        // rn-then-cast pattern yielding the XCAFApp_Application.
        return (XCAFApp_Application*)rn((Handle_Standard_Transient*)a);
    }

    internal static Handle_XCAFApp_Application* aay(Handle_XCAFApp_Application* a, Handle_XCAFApp_Application* aHandle)
    {
        // Same ro-then-awk form as aal, applied to application handles.
        awk((Handle_Standard_Transient*)a, ro((Handle_Standard_Transient*)aHandle));
        return a;
    }

    internal static AIS_InteractiveContext* aaz(Handle_AIS_InteractiveContext* a)
    {
        // rn-then-cast pattern yielding the AIS_InteractiveContext.
        return (AIS_InteractiveContext*)rn((Handle_Standard_Transient*)a);
    }

    internal static WNT_Window* aba(Handle_WNT_Window* a)
    {
        // rn-then-cast pattern yielding the WNT_Window.
        return (WNT_Window*)rn((Handle_Standard_Transient*)a);
    }

    internal static Handle_WNT_Window* abb(Handle_WNT_Window* a, WNT_Window* anItem)
    {
        // Binds a raw window object through abc, which reaches the object form of xk.
        abc((Handle_Aspect_Window*)a, (Aspect_Window*)anItem);
        return a;
    }

    internal static Handle_Aspect_Window* abc(Handle_Aspect_Window* a, Aspect_Window* anItem)
    {
        // Window object reinterpreted as MMgt_TShared before xk, and a is returned.
        xk((Handle_MMgt_TShared*)a, (MMgt_TShared*)anItem);
        return a;
    }

    internal static Handle_V3d_View* abd(Handle_V3d_View* a, Handle_V3d_View* aHandle)
    {
        // Same ro-then-awk form as aal, applied to view handles.
        awk((Handle_Standard_Transient*)a, ro((Handle_Standard_Transient*)aHandle));
        return a;
    }

    internal static V3d_Viewer* abe(Handle_V3d_Viewer* a)
    {
        // rn-then-cast pattern yielding the V3d_Viewer.
        return (V3d_Viewer*)rn((Handle_Standard_Transient*)a);
    }

    internal static V3d_View* abf(Handle_V3d_View* a)
    {
        // rn-then-cast pattern yielding the V3d_View.
        return (V3d_View*)rn((Handle_Standard_Transient*)a);
    }

    internal static void abg(Handle_CDM_Document* a)
    {
        // Document handle goes to rh rather than rk.
        rh((Handle_Standard_Transient*)a);
    }

    internal static void abh(Handle_WNT_GraphicDevice* a)
    {
        // Forwards through abi, so it ends at rk.
        abi((Handle_Aspect_GraphicDevice*)a);
    }

    internal static void abi(Handle_Aspect_GraphicDevice* a)
    {
        // The graphic-device handle goes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static void abj(Handle_Viewer_Viewer* a)
    {
        // The viewer handle goes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static Handle_AIS_InteractiveContext* xl(Handle_AIS_InteractiveContext* a, AIS_InteractiveContext* anItem)
    {
        // Unlike aam or abb, this binds the raw object by calling awk directly with a
        // Standard_Transient pointer, skipping xk.
        awk((Handle_Standard_Transient*)a, (Standard_Transient*)anItem);
        return a;
    }

    internal static Handle_V3d_View* abd(Handle_V3d_View* a, V3d_View* anItem)
    {
        // Object overload of abd: it uses the same direct awk call as xl.
        awk((Handle_Standard_Transient*)a, (Standard_Transient*)anItem);
        return a;
    }

    internal static Handle_V3d_Viewer* abk(Handle_V3d_Viewer* a, V3d_Viewer* anItem)
    {
        // Direct awk binding of a raw viewer object.
        awk((Handle_Standard_Transient*)a, (Standard_Transient*)anItem);
        return a;
    }

    internal static Handle_Graphic3d_WNTGraphicDevice* abl(Handle_Graphic3d_WNTGraphicDevice* a, Graphic3d_WNTGraphicDevice* anItem)
    {
        // Direct awk binding of a raw graphic-device object.
        awk((Handle_Standard_Transient*)a, (Standard_Transient*)anItem);
        return a;
    }

    internal static Handle_TDocStd_Document* yy(Handle_TDocStd_Document* a)
    {
        // Single-argument yy: goes through yz to the one-argument rg.
        yz((Handle_CDM_Document*)a);
        return a;
    }

    internal static Handle_CDM_Document* yz(Handle_CDM_Document* a)
    {
        // Passes the document handle to rg and returns a.
        rg((Handle_Standard_Transient*)a);
        return a;
    }

    internal static Handle_XCAFApp_Application* abm(Handle_XCAFApp_Application* a)
    {
        // Reinterprets the handle as a TDocStd_Application handle and passes it to rp.
        rp((Handle_TDocStd_Application*)a);
        return a;
    }

    internal static Handle_Graphic3d_WNTGraphicDevice* abn(Handle_Graphic3d_WNTGraphicDevice* a)
    {
        // Graphic-device chain: abn, abo and abp end in the single-argument xk.
        abo((Handle_WNT_GraphicDevice*)a);
        return a;
    }

    internal static Handle_WNT_GraphicDevice* abo(Handle_WNT_GraphicDevice* a)
    {
        // Middle step: the WNT device handle is reinterpreted as an Aspect device handle.
        abp((Handle_Aspect_GraphicDevice*)a);
        return a;
    }

    internal static Handle_Aspect_GraphicDevice* abp(Handle_Aspect_GraphicDevice* a)
    {
        // Passes to xk and returns a.
        xk((Handle_MMgt_TShared*)a);
        return a;
    }

    internal static Handle_AIS_InteractiveContext* xj(Handle_AIS_InteractiveContext* a)
    {
        // Context handle goes directly to the single-argument xk.
        xk((Handle_MMgt_TShared*)a);
        return a;
    }

    internal static void abq(Handle_V3d_View* a)
    {
        // View handle routed through abr to rk.
        abr((Handle_Viewer_View*)a);
    }

    internal static void abr(Handle_Viewer_View* a)
    {
        // Passes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static Handle_V3d_View* abs(Handle_V3d_View* a)
    {
        // abs and abt take the view handle to the single-argument xk.
        abt((Handle_Viewer_View*)a);
        return a;
    }

    internal static Handle_Viewer_View* abt(Handle_Viewer_View* a)
    {
        // Passes to xk and returns a.
        xk((Handle_MMgt_TShared*)a);
        return a;
    }

    internal static Handle_V3d_Viewer* abu(Handle_V3d_Viewer* a)
    {
        // abu and abv take the viewer handle to the single-argument xk.
        abv((Handle_Viewer_Viewer*)a);
        return a;
    }

    internal static Handle_Viewer_Viewer* abv(Handle_Viewer_Viewer* a)
    {
        // Passes to xk and returns a.
        xk((Handle_MMgt_TShared*)a);
        return a;
    }

    [SpecialName]
    internal static std._Iterator_base* abw(std._Iterator_base* a, std._Iterator_base* _Right)
    {
        *(uint*)a = 0;
        *(uint*)((long)a + 4) = 0;
        // The two 32-bit words at offsets 0 and 4 are zeroed first, so abx starts from cleared
        // fields rather than whatever was in a. The order matters because abx runs after the
        // clearing.
        abx(a, _Right);
        return a;
    }

    internal static sbyte* acc(std.logic_error* a)
    {
        // The basic_string sits 12 bytes into the logic_error. avw's character pointer is returned
        // unchanged.
        return avw((std.basic_string*)((long)a + 12));
    }

    [SpecialName]
    internal static Handle_Standard_Persistent* acs(Handle_Standard_Persistent* a, Handle_Standard_Persistent* aTid)
    {
        *(int*)a = *(int*)aTid;
        // The first 32-bit word is copied from aTid into a before acr runs, so acr acts on the
        // copied value. The method returns a.
        acr(a);
        return a;
    }

    internal static int act(Standard_Transient* a)
    {
        // Returns the 32-bit int at byte offset 4 of the transient object.
        return *(int*)((long)a + 4);
    }

    [SpecialName]
    internal static Handle_Standard_Failure* acu(Handle_Standard_Failure* a, Handle_Standard_Failure* aHandle)
    {
        // Failure handles are passed to the two-handle rg. acw, acy, ada and aea all end here
        // through casts.
        rg((Handle_Standard_Transient*)a, (Handle_Standard_Transient*)aHandle);
        return a;
    }

    internal static void acv(Standard_Type* a, std.basic_ostream* s)
    {
        // Delegates straight to bdq with the type and stream.
        bdq(a, s);
    }

    [SpecialName]
    internal static Handle_Standard_DomainError* acw(Handle_Standard_DomainError* a, Handle_Standard_DomainError* aHandle)
    {
        // Domain-error handles are recast to failure handles and passed to acu.
        acu((Handle_Standard_Failure*)a, (Handle_Standard_Failure*)aHandle);
        return a;
    }

    internal static void acx(Handle_Standard_Failure* a)
    {
        // Failure handle goes to rh, like the document helper abg.
        rh((Handle_Standard_Transient*)a);
    }

    [SpecialName]
    internal static Handle_Standard_RangeError* acy(Handle_Standard_RangeError* a, Handle_Standard_RangeError* aHandle)
    {
        // Range error is reinterpreted as a domain error and passed to acw.
        acw((Handle_Standard_DomainError*)a, (Handle_Standard_DomainError*)aHandle);
        return a;
    }

    internal static void acz(Handle_Standard_DomainError* a)
    {
        // Recasts to a failure handle, so it ends at rh through acx.
        acx((Handle_Standard_Failure*)a);
    }

    [SpecialName]
    internal static Handle_Standard_OutOfRange* ada(Handle_Standard_OutOfRange* a, Handle_Standard_OutOfRange* aHandle)
    {
        // Out-of-range error is recast to a range error. The full path is acy, acw, acu, then rg.
        acy((Handle_Standard_RangeError*)a, (Handle_Standard_RangeError*)aHandle);
        return a;
    }

    internal static void adb(Handle_Standard_RangeError* a)
    {
        // Recasts up to a domain error, so it ends at rh through acz and acx.
        acz((Handle_Standard_DomainError*)a);
    }

    [SpecialName]
    internal static Handle_TCollection_MapNode* adc(Handle_TCollection_MapNode* a, Handle_TCollection_MapNode* aHandle)
    {
        // Map-node handles go to the two-handle xk. ade and adw reach here too.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_TCollection_SeqNode* aib(Handle_TCollection_SeqNode* a, Handle_TCollection_SeqNode* aHandle)
    {
        // Sequence-node handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Graphic3d_Structure* ahk(Handle_Graphic3d_Structure* a, Handle_Graphic3d_Structure* aHandle)
    {
        // Structure handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Prs3d_BasicAspect* ajp(Handle_Prs3d_BasicAspect* a, Handle_Prs3d_BasicAspect* aHandle)
    {
        // Aspect handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_PrsMgr_PresentationManager* aix(Handle_PrsMgr_PresentationManager* a, Handle_PrsMgr_PresentationManager* aHandle)
    {
        // Presentation-manager handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_PTColStd_DataMapNodeOfPersistentTransientMap* ade(Handle_PTColStd_DataMapNodeOfPersistentTransientMap* a, Handle_PTColStd_DataMapNodeOfPersistentTransientMap* aHandle)
    {
        // The data-map node is reinterpreted as a map node and passed to adc.
        adc((Handle_TCollection_MapNode*)a, (Handle_TCollection_MapNode*)aHandle);
        return a;
    }

    internal static void adf(Handle_TCollection_MapNode* a)
    {
        // Map-node handle goes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    internal static void adg(PTColStd_PersistentTransientMap* a)
    {
        // Passes the map to azo with the fixed value 1.
        azo(a, 1);
    }

    [SpecialName]
    internal static Handle_Aspect_Window* abc(Handle_Aspect_Window* a, Handle_Aspect_Window* aHandle)
    {
        // Window handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_WNT_Window* abb(Handle_WNT_Window* a, Handle_WNT_Window* aHandle)
    {
        // WNT window handles are recast and passed to abc.
        abc((Handle_Aspect_Window*)a, (Handle_Aspect_Window*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_WNT_WClass* adh(Handle_WNT_WClass* a, Handle_WNT_WClass* aHandle)
    {
        // Window-class handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_WNT_ImageManager* adi(Handle_WNT_ImageManager* a, Handle_WNT_ImageManager* aHandle)
    {
        // Image-manager handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_WNT_Image* adj(Handle_WNT_Image* a, Handle_WNT_Image* aHandle)
    {
        // Image handles go to the two-handle xk. adk reaches here through a cast.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_WNT_Icon* adk(Handle_WNT_Icon* a, Handle_WNT_Icon* aHandle)
    {
        // Icon handles are recast to image handles and passed to adj.
        adj((Handle_WNT_Image*)a, (Handle_WNT_Image*)aHandle);
        return a;
    }

    internal static void adl(Handle_WNT_Image* a)
    {
        // Image handle goes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    [SpecialName]
    internal static Handle_Aspect_GraphicDevice* abp(Handle_Aspect_GraphicDevice* a, Handle_Aspect_GraphicDevice* aHandle)
    {
        // Graphic-device handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Aspect_PixMap* adm(Handle_Aspect_PixMap* a, Handle_Aspect_PixMap* aHandle)
    {
        // Pixmap handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_WNT_GraphicDevice* abo(Handle_WNT_GraphicDevice* a, Handle_WNT_GraphicDevice* aHandle)
    {
        // WNT device handles are recast and passed to abp.
        abp((Handle_Aspect_GraphicDevice*)a, (Handle_Aspect_GraphicDevice*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Graphic3d_WNTGraphicDevice* abn(Handle_Graphic3d_WNTGraphicDevice* a, Handle_Graphic3d_WNTGraphicDevice* aHandle)
    {
        // The Graphic3d device goes through abo and then abp to xk.
        abo((Handle_WNT_GraphicDevice*)a, (Handle_WNT_GraphicDevice*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Aspect_GraphicDriver* adn(Handle_Aspect_GraphicDriver* a, Handle_Aspect_GraphicDriver* aHandle)
    {
        // Graphic-driver handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Graphic3d_GraphicDriver* ado(Handle_Graphic3d_GraphicDriver* a, Handle_Graphic3d_GraphicDriver* aHandle)
    {
        // Graphic3d driver handles are recast and passed to adn.
        adn((Handle_Aspect_GraphicDriver*)a, (Handle_Aspect_GraphicDriver*)aHandle);
        return a;
    }

    internal static void adp(Handle_Aspect_GraphicDriver* a)
    {
        // Graphic-driver handle goes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    [SpecialName]
    internal static Handle_Aspect_ColorMap* adq(Handle_Aspect_ColorMap* a, Handle_Aspect_ColorMap* aHandle)
    {
        // Color-map handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_WNT_HColorTable* adr(Handle_WNT_HColorTable* a, Handle_WNT_HColorTable* aHandle)
    {
        // Color-table handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    internal static void ads(WNT_GraphicDevice* a)
    {
        // Calls bct on the device with two zero arguments.
        bct(a, 0, 0);
    }

    [SpecialName]
    internal static Handle_Viewer_Viewer* abv(Handle_Viewer_Viewer* a, Handle_Viewer_Viewer* aHandle)
    {
        // Viewer handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_V3d_Viewer* abu(Handle_V3d_Viewer* a, Handle_V3d_Viewer* aHandle)
    {
        // V3d viewer handles are recast and passed to abv.
        abv((Handle_Viewer_Viewer*)a, (Handle_Viewer_Viewer*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Graphic3d_StructureManager* adt(Handle_Graphic3d_StructureManager* a, Handle_Graphic3d_StructureManager* aHandle)
    {
        // Structure-manager handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Visual3d_ViewManager* adu(Handle_Visual3d_ViewManager* a, Handle_Visual3d_ViewManager* aHandle)
    {
        // View-manager handles are recast and passed to adt.
        adt((Handle_Graphic3d_StructureManager*)a, (Handle_Graphic3d_StructureManager*)aHandle);
        return a;
    }

    internal static void adv(Handle_Graphic3d_StructureManager* a)
    {
        // Structure-manager handle goes to rk.
        rk((Handle_MMgt_TShared*)a);
    }

    [SpecialName]
    internal static Handle_TColStd_ListNodeOfListOfTransient* adw(Handle_TColStd_ListNodeOfListOfTransient* a, Handle_TColStd_ListNodeOfListOfTransient* aHandle)
    {
        // List-node handles are recast to map-node handles and passed to adc.
        adc((Handle_TCollection_MapNode*)a, (Handle_TCollection_MapNode*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Viewer_View* abt(Handle_Viewer_View* a, Handle_Viewer_View* aHandle)
    {
        // View handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_V3d_View* abs(Handle_V3d_View* a, Handle_V3d_View* aHandle)
    {
        // V3d view handles are recast and passed to abt.
        abt((Handle_Viewer_View*)a, (Handle_Viewer_View*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_V3d_OrthographicView* adx(Handle_V3d_OrthographicView* a, Handle_V3d_OrthographicView* aHandle)
    {
        // Orthographic view handles go through abs, then abt, then xk.
        abs((Handle_V3d_View*)a, (Handle_V3d_View*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_V3d_PerspectiveView* ady(Handle_V3d_PerspectiveView* a, Handle_V3d_PerspectiveView* aHandle)
    {
        // Perspective view handles go through abs, then abt, then xk.
        abs((Handle_V3d_View*)a, (Handle_V3d_View*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_V3d_Light* adz(Handle_V3d_Light* a, Handle_V3d_Light* aHandle)
    {
        // Light handles go to the two-handle xk.
        xk((Handle_MMgt_TShared*)a, (Handle_MMgt_TShared*)aHandle);
        return a;
    }

    [SpecialName]
    internal static Handle_Standard_ConstructionError* aea(Handle_Standard_ConstructionError* a, Handle_Standard_ConstructionError* aHandle)
    {
        // Construction-error handles are recast to domain errors, ending at rg through acw and
        // acu.
        acw((Handle_Standard_DomainError*)a, (Handle_Standard_DomainError*)aHandle);
        return a;
    }

    internal static gp_Mat* aeb(gp_Mat* a, double a11, double a12, double a13, double a21, double a22, double a23, double a31, double a32, double a33)
    {
        // Stores the nine doubles row by row in 72 bytes. Element aIJ sits at byte
        // ((I-1)*3+(J-1))*8, so a23 lands at (1*3+2)*8 = 40.
        void* b = a;
        *(double*)b = a11;
        *(double*)((long)b + 8) = a12;
        *(double*)((long)b + 16) = a13;
        *(double*)((long)b + 24) = a21;
        *(double*)((long)b + 32) = a22;
        *(double*)((long)b + 40) = a23;
        *(double*)((long)b + 48) = a31;
        *(double*)((long)b + 56) = a32;
        *(double*)((long)b + 64) = a33;
        return a;
    }

    internal static double aec(gp_XYZ* a)
    {
        // Euclidean length, the square root of x² + y² + z², with x, y and z at byte offsets 0, 8
        // and 16. For example, (3,4,0) gives 5, and a zero vector gives 0.
        return sqrt(*(double*)a * *(double*)a + *(double*)((long)a + 8) * *(double*)((long)a + 8) + *(double*)((long)a + 16) * *(double*)((long)a + 16));
    }

    /// <summary>
    /// Adds Other into a component by component, in place. Other itself is left unchanged.
    /// </summary>
    internal static void aed(gp_XYZ* a, gp_XYZ* Other)
    {
        *(double*)a = *(double*)a + *(double*)Other;
        *(double*)((long)a + 8) = *(double*)((long)a + 8) + *(double*)((long)Other + 8);
        *(double*)((long)a + 16) = *(double*)((long)a + 16) + *(double*)((long)Other + 16);
    }

    /// <summary>
    /// Replaces a with the cross product a × Right, in place.
    /// </summary>
    internal static void aee(gp_XYZ* a, gp_XYZ* Right)
    {
        double b;
        // The new x and y are held in g and b because the new z, written next, still needs the old
        // x and y. For example, (1,0,0) × (0,1,0) gives g = 0, b = 0 and z = 1, so the result is
        // (0,0,1).
        double g = *(double*)((long)a + 8) * *(double*)((long)Right + 16) - *(double*)((long)a + 16) * *(double*)((long)Right + 8);
        b = *(double*)((long)a + 16) * *(double*)Right - *(double*)a * *(double*)((long)Right + 16);
        *(double*)((long)a + 16) = *(double*)a * *(double*)((long)Right + 8) - *(double*)((long)a + 8) * *(double*)Right;
        *(double*)a = g;
        *(double*)((long)a + 8) = b;
    }

    /// <summary>
    /// Replaces a with a × (Coord1 × Coord2), in place. Each bracket is one component of Coord1 ×
    /// Coord2.
    /// </summary>
    internal static void aef(gp_XYZ* a, gp_XYZ* Coord1, gp_XYZ* Coord2)
    {
        double b;
        // g and b hold the new x and y until the new z has used the old values. For example, with
        // a = (1,0,0), Coord1 = (1,0,0) and Coord2 = (0,1,0), the inner product is (0,0,1), and
        // the result is (0,-1,0).
        double g = *(double*)((long)a + 8) * (*(double*)Coord1 * *(double*)((long)Coord2 + 8) - *(double*)((long)Coord1 + 8) * *(double*)Coord2) - *(double*)((long)a + 16) * (*(double*)((long)Coord1 + 16) * *(double*)Coord2 - *(double*)Coord1 * *(double*)((long)Coord2 + 16));
        b = *(double*)((long)a + 16) * (*(double*)((long)Coord1 + 8) * *(double*)((long)Coord2 + 16) - *(double*)((long)Coord1 + 16) * *(double*)((long)Coord2 + 8)) - *(double*)a * (*(double*)Coord1 * *(double*)((long)Coord2 + 8) - *(double*)((long)Coord1 + 8) * *(double*)Coord2);
        *(double*)((long)a + 16) = *(double*)a * (*(double*)((long)Coord1 + 16) * *(double*)Coord2 - *(double*)Coord1 * *(double*)((long)Coord2 + 16)) - *(double*)((long)a + 8) * (*(double*)((long)Coord1 + 8) * *(double*)((long)Coord2 + 16) - *(double*)((long)Coord1 + 16) * *(double*)((long)Coord2 + 8));
        *(double*)a = g;
        *(double*)((long)a + 8) = b;
    }

    /// <summary>
    /// Divides each component by Scalar in place. There is no guard, so a zero Scalar gives
    /// infinity or NaN under IEEE double rules.
    /// </summary>
    internal static void aeg(gp_XYZ* a, double Scalar)
    {
        *(double*)a = *(double*)a / Scalar;
        *(double*)((long)a + 8) = *(double*)((long)a + 8) / Scalar;
        *(double*)((long)a + 16) = *(double*)((long)a + 16) / Scalar;
    }

    internal static double aeh(gp_XYZ* a, gp_XYZ* Other)
    {
        // Dot product of the two vectors. For example, (1,2,3) · (4,5,6) = 4 + 10 + 18 = 32.
        return *(double*)a * *(double*)Other + *(double*)((long)a + 8) * *(double*)((long)Other + 8) + *(double*)((long)a + 16) * *(double*)((long)Other + 16);
    }

    /// <summary>
    /// Multiplies each of the three components by Scalar in place.
    /// </summary>
    internal static void aei(gp_XYZ* a, double Scalar)
    {
        *(double*)a = *(double*)a * Scalar;
        *(double*)((long)a + 8) = *(double*)((long)a + 8) * Scalar;
        *(double*)((long)a + 16) = *(double*)((long)a + 16) * Scalar;
    }
}
