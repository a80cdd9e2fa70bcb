/*
 * Checks OCCViewer commands against the view and interactive context the viewer creates, reading
 * their fields directly. Part treats the first 20 bytes of the viewer as five 4-byte handles.
 * InitOCCViewer leaves these handles empty and InitViewer fills them, and commands given before
 * InitViewer are expected to do nothing and report failure. The dump command is checked by reading
 * back the PPM file it writes.
 */
using System.IO;
using System.Text;
using Xunit;

public unsafe class ViewerTests
{
    /// <summary>
    /// Offsets 4 and 8 are the handles that Native.View and Native.Context unwrap.
    /// </summary>
    private static Handle_Standard_Transient* Part(OCCViewer* viewer, int offset) => (Handle_Standard_Transient*)((long)viewer + offset);

    [Fact]
    public void StartFillsTheFiveHandles()
    {
        var viewer = Native.New<OCCViewer>();
        Module1.InitOCCViewer(viewer);
        for (int offset = 0; offset < 20; offset += 4)
        {
            // Each handle reads 1, the value that an emptied handle gives in the handle facts.
            Assert.Equal(1U, Module1.rj(Part(viewer, offset)));
        }
        Module1.InitViewer(viewer);
        // These are the expected counts of the five held objects, offset 0 first. The final
        // assertion checks that the context holds the same object as offset 0.
        int[] counts = { 3, 1, 1, 2, 1 };
        for (int offset = 0; offset < 20; offset += 4)
        {
            Assert.Equal(counts[offset / 4], Module1.act(Module1.rn(Part(viewer, offset))));
        }
        Assert.Equal(1, Module1.rc((Handle_Standard_Transient*)Module1.xm(Native.Context(viewer)), Part(viewer, 0)));
    }

    [Fact]
    public void ViewCommandsReachTheView()
    {
        var viewer = Native.StartedViewer();
        var view = Native.View(viewer);
        // A drag from (0,0) to (100,0) is expected to give a scale of 2, and the following drag
        // over (0,0)-(200,100) gives 4.
        Module1.so(viewer, 0, 0, 100, 0);
        Assert.Equal(2F, Module1.tf(viewer));
        Module1.sm(viewer, 0, 0, 200, 100);
        Assert.Equal(4F, Module1.tf(viewer));
        Module1.sp(viewer, 5, -3);
        Assert.Equal((5.0, -3.0), (view->PanX, view->PanY));
        Module1.te(viewer);
        Assert.Equal((1F, 0.0), (Module1.tf(viewer), view->PanX));
        Module1.sk(viewer);
        Assert.Equal(1U, view->Degenerate);
        Module1.sl(viewer);
        Assert.Equal(0U, view->Degenerate);
        Module1.sh(viewer);
        Module1.si(viewer);
        Assert.Equal((1, 1), (view->NbResizes, view->NbRedraws));
        Module1.sr(viewer, 10, 10);
        Module1.sq(viewer, 30, 5);
        // The turn from (10,10) to (30,5) gives 30 - 10 = 20 and 5 - 10 = -5.
        Assert.Equal((20, -5), (view->TurnX, view->TurnY));
        Module1.sy(viewer);
        Module1.so(viewer, 0, 0, 100, 0);
        Module1.tg(viewer);
        // The projection set earlier survives the later drag and tg, while the scale of 2 from
        // that drag returns to 1.
        Assert.Equal((V3d_TypeOfOrientation.XposYnegZpos, 1F), (view->Projection, Module1.tf(viewer)));
        Assert.Equal(6.5F, Module1.to(viewer));
    }

    [Fact]
    public void EachOrientationCommandSetsItsProjection()
    {
        var viewer = Native.StartedViewer();
        delegate*<OCCViewer*, void>[] commands = { &Module1.sx, &Module1.sz, &Module1.sy, &Module1.ta, &Module1.tb, &Module1.tc, &Module1.td };
        // These are the expected enum values, one per command in the same order. The last command
        // gives 19, not 6.
        int[] orientations = { 0, 1, 2, 3, 4, 5, 19 };
        for (int i = 0; i < commands.Length; i++)
        {
            commands[i](viewer);
            Assert.Equal(orientations[i], (int)Native.View(viewer)->Projection);
        }
    }

    [Fact]
    public void DumpWritesTheBackgroundColour()
    {
        var viewer = Native.StartedViewer();
        // The background is set to (255, 0, 128) so that the last pixel of the dump can be checked
        // byte for byte.
        Module1.tk(viewer, 255, 0, 128);
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ppm");
        fixed (byte* name = Encoding.ASCII.GetBytes(path + "\0"))
        {
            Assert.True(Module1.vm(viewer, (sbyte*)name));
        }
        byte[] image = File.ReadAllBytes(path);
        File.Delete(path);
        // The dump is expected to be a binary PPM of 400 by 300 pixels with a maximum value of
        // 255. Its final three bytes are the last pixel.
        byte[] header = Encoding.ASCII.GetBytes("P6\n400 300\n255\n");
        Assert.Equal(header, image[..header.Length]);
        Assert.Equal(new byte[] { 255, 0, 128 }, image[^3..]);
        // Using the written file as a directory makes this path impossible to create, so the dump
        // must return false.
        fixed (byte* name = Encoding.ASCII.GetBytes(Path.Combine(path, "missing", "x.ppm") + "\0"))
        {
            Assert.False(Module1.vm(viewer, (sbyte*)name));
        }
    }

    [Fact]
    public void CommandsOnAViewerNeverStartedDoNothing()
    {
        var viewer = Native.New<OCCViewer>();
        Module1.InitOCCViewer(viewer);
        Module1.sh(viewer);
        Module1.si(viewer);
        Module1.sk(viewer);
        Module1.sl(viewer);
        Module1.sm(viewer, 0, 0, 1, 1);
        Module1.so(viewer, 0, 0, 1, 1);
        Module1.sp(viewer, 1, 1);
        Module1.sq(viewer, 1, 1);
        Module1.sr(viewer, 1, 1);
        Module1.sx(viewer);
        Module1.te(viewer);
        Module1.tg(viewer);
        Module1.tk(viewer, 1, 2, 3);
        Module1.ss(viewer);
        Module1.ss(viewer, 0, 0, 1, 1);
        Module1.su(viewer);
        Module1.su(viewer, 0, 0, 1, 1);
        Module1.sw(viewer);
        // No view exists, so the scale getter still returns -1, and both vm and vn return false
        // without creating the file.
        Assert.Equal(-1F, Module1.tf(viewer));
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ppm");
        fixed (byte* name = Encoding.ASCII.GetBytes(path + "\0"))
        {
            Assert.False(Module1.vm(viewer, (sbyte*)name));
        }
        Assert.False(File.Exists(path));
        Assert.False(Module1.vn(viewer));
    }

    [Fact]
    public void SelectionAndDisplayReachTheContext()
    {
        var viewer = Native.StartedViewer();
        var context = Native.Context(viewer);
        Module1.sj(viewer, 1);
        Assert.Equal(1, context->DisplayMode);
        Module1.ss(viewer, 1, 2, 30, 40);
        Assert.Equal((1, 2, 30, 40), (context->PickXmin, context->PickYmin, context->PickXmax, context->PickYmax));
        Module1.su(viewer, 5, 6, 7, 8);
        Module1.ss(viewer);
        Module1.su(viewer);
        Module1.sw(viewer);
        // ss and su each count one pick with or without a box, giving 4. Each of the six calls
        // from sj on counts one viewer update.
        Assert.Equal((4, 6), (context->NbPicks, context->NbViewerUpdates));
        Assert.False(Module1.vn(viewer));

        context->NbCurrents = 2;
        // With two current objects vn reports true. It reports false after tn, and also after vt
        // with one current object.
        Assert.True(Module1.vn(viewer));
        Module1.tn(viewer);
        Assert.False(Module1.vn(viewer));
        context->NbCurrents = 1;
        Module1.vt(viewer);
        Assert.False(Module1.vn(viewer));
    }

    [Fact]
    public void LocalContextIsOpenForAnyNonzeroValue()
    {
        var context = Native.Context(Native.StartedViewer());
        // Any nonzero LocalContext value, even a negative one, counts as open.
        Assert.Equal(0U, Module1.aar(context));
        context->LocalContext = -7;
        Assert.Equal(1U, Module1.aar(context));
    }
}
