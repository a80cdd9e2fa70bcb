/*
 * Checks the defaults left by the interactive, presentable and selectable initialisers, writing
 * values at raw byte offsets and reading them back through the getters. It also checks that the
 * AIS handle types share one reference count on the object they hold, and that a shape handle
 * leads to the TopoDS_Shape inside an AIS_Shape.
 */
using Xunit;

public unsafe class InteractiveObjectTests
{
    [Fact]
    public void NewInteractiveObjectHasNothingOfItsOwn()
    {
        var item = Native.New<AIS_InteractiveObject>();
        *(int*)((long)item + 28) = 5;
        // A 5 was planted at byte offset 28, so reading type 0 afterwards shows that the
        // initialiser overwrote it.
        Module1.InitInteractiveObject(item);
        Assert.Equal(0, (int)Module1.GetTypeOfPresentation3d((PrsMgr_PresentableObject*)item));
        Assert.Equal(0U, Module1.HasDisplayMode(item));
        // -1 is the value that DisplayModeZeroCountsAsSet shows is read as unset.
        Assert.Equal(-1, Module1.GetDisplayMode(item));
        Assert.Equal(0.0, Module1.GetTransparency(item));
        Assert.Equal(0U, Module1.HasOwnMaterial(item));

        *(double*)((long)item + 136) = 0.25;
        *(int*)((long)item + 152) = 2;
        *(int*)((long)item + 124) = 7;
        *(uint*)((long)item + 148) = 9;
        // Values written at offsets 136, 152, 124 and 148 come back through the four getters.
        // HasOwnMaterial returns the planted 2 as it stands, not a normalised 1.
        Assert.Equal((0.25, 2U, 7, 9U), (Module1.GetTransparency(item), Module1.HasOwnMaterial(item), (int)Module1.GetMaterial(item), Module1.aak(item)));
    }

    [Fact]
    public void EveryConstructorSetsThePresentationType()
    {
        var presentable = Native.New<PrsMgr_PresentableObject>();
        var selectable = Native.New<SelectMgr_SelectableObject>();
        *(int*)((long)presentable + 28) = 5;
        *(int*)((long)selectable + 28) = 5;
        // Both initialisers must reset the 5 planted at offset 28 to 0, the same field the
        // interactive object uses.
        Module1.InitPresentableObject(presentable);
        Module1.InitSelectableObject(selectable);
        Assert.Equal(0, (int)Module1.GetTypeOfPresentation3d(presentable));
        Assert.Equal(0, (int)Module1.GetTypeOfPresentation3d((PrsMgr_PresentableObject*)selectable));
    }

    [Fact]
    public void DisplayModeZeroCountsAsSet()
    {
        var item = Native.New<AIS_InteractiveObject>();
        // Without initialisation the mode reads 0, and 0 counts as set. Only -1 at offset 196
        // reads as unset.
        Assert.Equal(1U, Module1.HasDisplayMode(item));
        Assert.Equal(0, Module1.GetDisplayMode(item));
        *(int*)((long)item + 196) = -1;
        Assert.Equal(0U, Module1.HasDisplayMode(item));
    }

    [Fact]
    public void AisHandlesShareTheInteractiveObjectCount()
    {
        var item = Native.New<AIS_InteractiveObject>();
        var h = Native.New<Handle_AIS_InteractiveObject>();
        var trihedron = Native.New<Handle_AIS_Trihedron>();
        var axis = Native.New<Handle_AIS_Axis>();
        var point = Native.New<Handle_AIS_Point>();
        var plane = Native.New<Handle_AIS_Plane>();
        // One bind and four Assign copies give five references. Releasing three handles through
        // base-type casts leaves 2, so every handle type adjusts the same count.
        Module1.aam(h, item);
        Module1.Assign(trihedron, (Handle_AIS_Trihedron*)h);
        Module1.Assign(axis, (Handle_AIS_Axis*)h);
        Module1.Assign(point, (Handle_AIS_Point*)h);
        Module1.Assign(plane, (Handle_AIS_Plane*)h);
        Assert.Equal(5, Module1.act((Standard_Transient*)item));
        Assert.True(Module1.aaj((Handle_AIS_InteractiveObject*)plane) == item);
        Module1.aav((Handle_AIS_InteractiveObject*)trihedron);
        Module1.aaq((Handle_SelectMgr_SelectableObject*)axis);
        Module1.aap((Handle_PrsMgr_PresentableObject*)point);
        Assert.Equal(2, Module1.act((Standard_Transient*)item));
    }

    [Fact]
    public void ShapeHandleReachesTheShapeInside()
    {
        var shape = Native.New<AIS_Shape>();
        var h = Native.New<Handle_AIS_Shape>();
        Module1.aam((Handle_AIS_InteractiveObject*)h, (AIS_InteractiveObject*)shape);
        // Passing the handle through yq and then yr must give the address 208 bytes into the
        // AIS_Shape.
        Assert.True(Module1.yr(Module1.yq(h)) == (TopoDS_Shape*)((long)shape + 208));
        Module1.uq(h);
        Assert.Equal(0, Module1.act((Standard_Transient*)shape));
    }
}
