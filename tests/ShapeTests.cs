/*
 * Checks how TopoDS compounds and TShapes hold, share and release each other, a flag update on a
 * TShape, and TopLoc_Location assignment sharing one node. The counts and flags are read back
 * directly after each call.
 */
using Xunit;

public unsafe class ShapeTests
{
    [Fact]
    public void CompoundHoldsAndReleasesItsTShape()
    {
        var compound = Native.New<TopoDS_Compound>();
        Assert.True(Module1.yf(compound) == compound);
        // xn is expected to give 1 before a TShape is bound and again after the compound is
        // released, and 0 while one is held.
        Assert.Equal(1U, Module1.xn((TopoDS_Shape*)compound));
        var tshape = Native.New<TopoDS_TCompound>();
        Module1.xp((Handle_TopoDS_TCompound*)compound, tshape);
        Assert.Equal(0U, Module1.xn((TopoDS_Shape*)compound));
        var other = Native.New<Handle_TopoDS_TCompound>();
        Module1.Assign(other, (Handle_TopoDS_TCompound*)compound);
        // The compound's own reference plus the Assign copy give 2, and releasing both returns the
        // count to 0.
        Assert.Equal(2, Module1.act((Standard_Transient*)tshape));
        Module1.ye(other);
        Module1.ve(compound);
        Assert.Equal(0, Module1.act((Standard_Transient*)tshape));
        Assert.Equal(1U, Module1.xn((TopoDS_Shape*)compound));

        var list = Native.New<TopoDS_ListOfShape>();
        // Both ends are set to a nonzero value so that only the call can account for the expected
        // zeros.
        list->First = list->Last = 0x100;
        Module1.xz(list);
        Assert.Equal((0, 0), (list->First, list->Last));
    }

    [Fact]
    public void DestroyedTShapeIsDead()
    {
        var h = Native.New<Handle_TopoDS_TCompound>();
        var tshape = Native.New<TopoDS_TCompound>();
        Module1.xp(h, tshape);
        Module1.yc(tshape);
        // The TShape is destroyed while a handle still holds it, and its count is expected to read
        // 0.
        Assert.Equal(0, Module1.act((Standard_Transient*)tshape));
    }

    [Fact]
    public void FlagChangesOnlyBitEight()
    {
        var tshape = Native.New<TopoDS_TShape>();
        var flags = (int*)((long)tshape + 16);
        *flags = 0x0F;
        // Starting from 0x0F, passing 0 clears the bit worth 8 to give 0x07, and passing 2 sets it
        // again. The lower three bits stay as they were.
        Module1.yd(tshape, 0U);
        Assert.Equal(0x07, *flags);
        Module1.yd(tshape, 2U);
        Assert.Equal(0x0F, *flags);
    }

    [Fact]
    public void LocationAssignmentSharesTheNode()
    {
        var a = Native.New<TopLoc_Location>();
        var b = Native.New<TopLoc_Location>();
        Module1.rg((Handle_Standard_Transient*)a);
        var node = Native.Bound(b);
        // a is emptied first and then assigned from b, so b's node gains a second reference. Both
        // releases bring it back to 0.
        Assert.True(Module1.ym(a, b) == a);
        Assert.Equal(2, Module1.act(node));
        Module1.yp(a);
        Module1.yp(b);
        Assert.Equal(0, Module1.act(node));
    }
}
