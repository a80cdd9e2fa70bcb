using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class HandleTests
{
    [Fact]
    public void BoundHandleCountsItsCopiesAndReleases()
    {
        var item = (Standard_Transient*)Module1.awa(8);
        Handle_Standard_Transient first, copy;
        Module1.rg(&first, item);
        Module1.rg(&copy, &first);
        Assert.Equal(2, Module1.act(item));
        Module1.rh(&copy);
        Assert.Equal(1U, Module1.rj(&copy));
        Assert.Equal(1, Module1.act(item));
    }
}
