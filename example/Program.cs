// What the library's caller does: start a viewer, turn, zoom and colour its view, dump it to the
// file named on the command line, select, and ask a viewer that was never started.
using System;
using System.Text;

unsafe
{
    var viewer = (OCCViewer*)Module1.ze((uint)sizeof(OCCViewer));
    Module1.InitOCCViewer(viewer);
    Module1.InitViewer(viewer);
    Module1.td(viewer);
    Module1.sy(viewer);
    Module1.so(viewer, 0, 0, 100, 0);
    Console.WriteLine($"scale after zoom: {Module1.tf(viewer)}");
    Module1.te(viewer);
    Console.WriteLine($"scale after zoom all: {Module1.tf(viewer)}");
    Module1.tk(viewer, 30, 60, 90);
    fixed (byte* filename = Encoding.ASCII.GetBytes(args[0] + "\0"))
    {
        Console.WriteLine($"dumped to {args[0]}: {Module1.vm(viewer, (sbyte*)filename)}");
        Module1.ss(viewer);
        Console.WriteLine($"selected: {Module1.vn(viewer)}");
        Console.WriteLine($"version: {Module1.to(viewer)}");

        var notStarted = (OCCViewer*)Module1.ze((uint)sizeof(OCCViewer));
        Module1.InitOCCViewer(notStarted);
        Console.WriteLine($"not started: scale {Module1.tf(notStarted)}, dumped {Module1.vm(notStarted, (sbyte*)filename)}");
    }
}
