/*
 * Checks container clearing, colour copying, graphic device setup and the release of graphic
 * handles. Each fact first plants nonzero or bound state so that the later assertion can pass only
 * if the call under test changed it.
 */
using Xunit;

public unsafe class CollectionTests
{
    [Fact]
    public void SequencesAndMapsAreEmptied()
    {
        var transients = Native.New<TColStd_SequenceOfTransient>();
        var shapes = Native.New<TopTools_SequenceOfShape>();
        var structures = Native.New<Graphic3d_MapOfStructure>();
        *(int*)((long)transients + 16) = 2;
        *(int*)((long)shapes + 16) = 2;
        ((TCollection_BasicMap*)structures)->Extent = 2;
        // Nonzero values were planted just above, so the zeros expected below must come from these
        // three calls.
        Module1.zj(transients);
        Module1.zk(shapes);
        Module1.wn(structures);
        Assert.Equal(0, Module1.aab((TCollection_BaseSequence*)transients));
        Assert.Equal(0, Module1.aab((TCollection_BaseSequence*)shapes));
        Assert.Equal(0, Module1.wl((TCollection_BasicMap*)structures));

        var iterator = Native.New<TCollection_BasicMapIterator>();
        // A fresh iterator is expected to give 0.
        Assert.Equal(0U, Module1.wi(iterator));
        *(int*)iterator = 0x40;
        // Once a nonzero value is written into its first four bytes, the same call is expected to
        // give 1.
        Assert.Equal(1U, Module1.wi(iterator));
    }

    [Fact]
    public void ColourAssignmentCopiesEachComponent()
    {
        var a = Native.New<Quantity_Color>();
        var b = Native.New<Quantity_Color>();
        *b = new Quantity_Color { Red = 0.1F, Green = 0.2F, Blue = 0.3F };
        // The result must be the left operand, as with assignment, and all three components must
        // be copied.
        Assert.True(Module1.aai(a, b) == a);
        Assert.Equal((0.1F, 0.2F, 0.3F), (a->Red, a->Green, a->Blue));
    }

    [Fact]
    public void GraphicDeviceStartsWithNoColourCubeOrContext()
    {
        var device = Native.New<WNT_GraphicDevice>();
        // Nonzero starting values make the zeros expected after ads meaningful.
        device->ColorCube = 1;
        device->DevContext = 5;
        Module1.ads(device);
        Assert.Equal((0U, (nint)0), (device->ColorCube, device->DevContext));
    }

    [Fact]
    public void GraphicHandlesReachAndReleaseTheirObjects()
    {
        var structure = Native.New<Handle_Graphic3d_Structure>();
        var view = Native.New<Handle_Visual3d_View>();
        var mapping = Native.New<Visual3d_ViewMapping>();
        var resources = Native.New<Handle_Resource_Manager>();
        // The mapping is bound at byte offset 72 rather than at its start, so that address is the
        // one passed to Native.Bound.
        var held = new[] { Native.Bound(structure), Native.Bound(view), Native.Bound((byte*)mapping + 72), Native.Bound(resources) };
        Assert.True(Module1.wh(structure) == (Graphic3d_Structure*)held[0]);
        Assert.True(Module1.wm(view) == (Visual3d_View*)held[1]);
        Module1.Release(structure);
        Module1.wf(view);
        Module1.wj(mapping);
        Module1.qh(resources);
        // Every bound object is expected to end with a count of 0 once its owner has been
        // released.
        foreach (var item in held)
        {
            Assert.Equal(0, Module1.act(item));
        }

        var shared = Native.New<MMgt_TShared>();
        *(int*)((long)shared + 4) = 1;
        // A count of 1 was planted at byte offset 4 just above, and the count read afterwards is
        // expected to be 0.
        Module1.zm(shared);
        Assert.Equal(0, Module1.act((Standard_Transient*)shared));
    }
}
