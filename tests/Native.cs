using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Objects for the tests, allocated as the program allocates them.
internal static unsafe class Native
{
    internal static T* New<T>() where T : unmanaged => (T*)Module1.awa((uint)sizeof(T));

    // A new transient object bound to the handle at h.
    internal static Standard_Transient* Bound(void* h, uint size = 8)
    {
        var item = (Standard_Transient*)Module1.awa(size);
        Module1.rg((Handle_Standard_Transient*)h, item);
        return item;
    }

    internal static OCCViewer* StartedViewer()
    {
        var viewer = New<OCCViewer>();
        Module1.InitOCCViewer(viewer);
        Module1.InitViewer(viewer);
        return viewer;
    }

    internal static V3d_View* View(OCCViewer* viewer) => Module1.abf((Handle_V3d_View*)((long)viewer + 4));
    internal static AIS_InteractiveContext* Context(OCCViewer* viewer) => Module1.aaz((Handle_AIS_InteractiveContext*)((long)viewer + 8));
}
