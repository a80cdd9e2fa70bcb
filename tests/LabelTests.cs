/*
 * Checks child iteration over hand-built label nodes, the empty label sequence and the XCAFDoc
 * attribute handles. A second node is linked at byte offset 8 of the first so that there is a
 * pointer to follow.
 */
using Xunit;

public unsafe class LabelTests
{
    [Fact]
    public void ChildIteratorFillsALabelWithItsNode()
    {
        var node = Native.New<TDF_LabelNode>();
        *(long*)((long)node + 8) = (long)Native.New<TDF_LabelNode>();
        var iterator = Native.New<TDF_ChildIterator>();
        // The fresh iterator is expected to give 0, and 1 once the node's address, cut to 32 bits,
        // sits in its first field.
        Assert.Equal(0U, Module1.yt(iterator));
        *(int*)iterator = (int)node;
        Assert.Equal(1U, Module1.yt(iterator));
        var label = Native.New<TDF_Label>();
        Assert.True(Module1.ys(iterator, label) == label);
        // The label receives the same 32-bit value. yu is expected to give 1 while the pointer at
        // offset 8 is set and 0 after it is cleared.
        Assert.Equal((int)node, *(int*)label);
        Assert.Equal(1U, Module1.yu(label));
        Assert.True(Module1.yv(node) == *(TDF_LabelNode**)((long)node + 8));
        *(long*)((long)node + 8) = 0;
        Assert.Equal(0U, Module1.yu(label));
    }

    [Fact]
    public void LabelSequenceStartsEmpty()
    {
        var sequence = Native.New<TDF_LabelSequence>();
        *(int*)((long)sequence + 16) = 3;
        // A 3 was planted at offset 16, so the call must return the sequence itself and leave a
        // length of 0.
        Assert.True(Module1.zc(sequence) == sequence);
        Assert.Equal(0, Module1.aab((TCollection_BaseSequence*)sequence));
    }

    [Fact]
    public void AttributeHandlesReachAndReleaseTheirObjects()
    {
        var tool = Native.New<Handle_XCAFDoc_ShapeTool>();
        var location = Native.New<Handle_XCAFDoc_Location>();
        var shapeTool = Native.Bound(tool);
        Module1.yw(location);
        // location was emptied rather than bound, so it reads 1 here. It is bound just below, and
        // after the three release calls it reads 1 again while the tool's object falls to 0.
        Assert.Equal(1U, Module1.rj((Handle_Standard_Transient*)location));
        Assert.True(Module1.zb(tool) == (XCAFDoc_ShapeTool*)shapeTool);
        Native.Bound(location);
        Module1.uh(tool);
        Module1.uk(location);
        Module1.za((Handle_TDF_Attribute*)location);
        Assert.Equal(0, Module1.act(shapeTool));
        Assert.Equal(1U, Module1.rj((Handle_Standard_Transient*)location));
    }
}
