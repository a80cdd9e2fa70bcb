/*
 * Checks handle reference counting through binding, copying, reassigning and releasing, and checks
 * how an empty handle differs from one left as allocated. The count of the held object is read
 * back after each step.
 */
using Xunit;

public unsafe class HandleTests
{
    [Fact]
    public void HandlesBindCopyAssignAndRelease()
    {
        var h = Native.New<Handle_AIS_InteractiveObject>();
        var copy = Native.New<Handle_AIS_InteractiveObject>();
        var item = Native.New<AIS_InteractiveObject>();
        Module1.aam(h, item);
        Module1.aam(copy, h);
        // Binding item to h and copying h into copy leaves two references on item.
        Assert.Equal(2, Module1.act((Standard_Transient*)item));
        Assert.Equal(1, Module1.rc((Handle_Standard_Transient*)h, (Handle_Standard_Transient*)copy));
        Assert.True(Module1.rn((Handle_Standard_Transient*)copy) == (Standard_Transient*)item);

        var other = Native.New<AIS_InteractiveObject>();
        var third = Native.New<Handle_AIS_InteractiveObject>();
        Module1.aam(third, other);
        // Reassigning copy moves one reference off item and onto other, giving 1 and 2.
        Module1.aal(copy, third);
        Assert.Equal(1, Module1.act((Standard_Transient*)item));
        Assert.Equal(2, Module1.act((Standard_Transient*)other));

        // Releasing h drops the last reference on item, and h then reads 1 like the emptied
        // handles in TheEmptyMarkerIsNotAddressZero.
        Module1.aav(h);
        Assert.Equal(0, Module1.act((Standard_Transient*)item));
        Assert.Equal(1U, Module1.rj((Handle_Standard_Transient*)h));
    }

    [Fact]
    public void AssigningTheHeldObjectAgainKeepsItsCount()
    {
        var h = Native.New<Handle_V3d_View>();
        var view = Native.New<V3d_View>();
        Module1.abs(h);
        Module1.abd(h, view);
        // Assigning the object already held must not add a reference, so the count stays 1.
        // Assigning null then drops it to 0.
        Module1.abd(h, view);
        Assert.Equal(1, Module1.act((Standard_Transient*)view));
        Module1.abd(h, (V3d_View*)null);
        Assert.Equal(0, Module1.act((Standard_Transient*)view));
        Assert.Equal(1U, Module1.rj((Handle_Standard_Transient*)h));
    }

    [Fact]
    public void TheEmptyMarkerIsNotAddressZero()
    {
        var empty = Native.New<Handle_Standard_Transient>();
        var other = Native.New<Handle_Standard_Transient>();
        // Both ways of emptying a handle are expected to give matching handles that read 1, while
        // a handle left as allocated reads 0 and differs from them.
        Module1.rg(empty);
        Module1.rg(other, (Standard_Transient*)null);
        Assert.Equal(1U, Module1.rj(empty));
        Assert.Equal(1U, Module1.zw((Handle_Standard_Persistent*)empty));
        Assert.Equal(1, Module1.rc(empty, other));

        var zero = Native.New<Handle_Standard_Transient>();
        Assert.Equal(0U, Module1.rj(zero));
        Assert.Equal(0U, Module1.zw((Handle_Standard_Persistent*)zero));
        Assert.Equal(0, Module1.rc(empty, zero));
    }

    [Fact]
    public void PersistentHandlesCountLikeTransientOnes()
    {
        var h = Native.New<Handle_PTopoDS_HShape>();
        var copy = Native.New<Handle_PTopoDS_HShape>();
        var item = Native.Bound(h);
        // Native.Bound gives one reference and Assign adds a second. Releasing both handles, one
        // of them through the ObjMgt_ExternShareable cast, returns the count to 0.
        Module1.Assign(copy, h);
        Assert.Equal(2, Module1.act(item));
        Module1.tx(copy);
        Module1.zn((Handle_ObjMgt_ExternShareable*)h);
        Assert.Equal(0, Module1.act(item));
    }

    [Fact]
    public void AllocationsAreZeroedAlignedAndBelowTwoGiB()
    {
        // Each returned block is expected to have a nonzero address below 2^31 that is a multiple
        // of 16 and holds a zero first byte. The sizes 3, 40 and 1 cover requests below and above
        // 16.
        foreach (var b in new[] { (byte*)Module1.ze(3), (byte*)Module1.re(40), (byte*)Module1.xi(1) })
        {
            Assert.InRange((long)b, 1, int.MaxValue);
            Assert.Equal(0, (long)b % 16);
            Assert.Equal(0, b[0]);
        }
    }
}
