// Stand-in for OpenCASCADE's TKBRep and TopLoc (shapes and locations), which can't be had here.
internal unsafe partial class Module1
{
    // TopoDS_Shape's constructor: no TShape, no location, orientation 0.
    internal static void yl(TopoDS_Shape* a)
    {
        rg((Handle_Standard_Transient*)a);
        rg((Handle_Standard_Transient*)((long)a + 4));
        *(int*)((long)a + 8) = 0;
    }

    // TopoDS_Shape's destructor.
    internal static void aau(TopoDS_Shape* a)
    {
        xr((Handle_TopoDS_TShape*)a);
        yp((TopLoc_Location*)((long)a + 4));
    }

    internal static void ya(TopoDS_TShape* a)
    {
        awe((Standard_Transient*)a);
    }

    internal static void yn(TopLoc_SListOfItemLocation* a)
    {
        yo((Handle_TopLoc_SListNodeOfSListOfItemLocation*)a);
    }

    internal static TopLoc_SListOfItemLocation* ayd(TopLoc_SListOfItemLocation* a, TopLoc_SListOfItemLocation* b)
    {
        awk((Handle_Standard_Transient*)a, ro((Handle_Standard_Transient*)b));
        return a;
    }
}
