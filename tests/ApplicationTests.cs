/*
 * Tests reach Module1 as a caller would: a document opened through a started viewer's application
 * and then closed leaves that application with no open documents; an application's count reads 3
 * while three handles refer to it and 0 once they let go; it answers as its own kind and its
 * bases' but not another's; and destroying it leaves 0.
 */
using Xunit;

public unsafe class ApplicationTests
{
    [Fact]
    public void ViewerClosesADocumentThroughItsApplication()
    {
        var viewer = Native.StartedViewer();
        // The application handle is the viewer's fifth slot, at +16 in the OCCViewer layout.
        var app = Module1.pz((Handle_FCApplicationOCC*)((long)viewer + 16));
        var doc = Native.New<TDocStd_Document>();
        // InitDocument raises NbDocuments by one, so the closing 0 also requires that the viewer
        // opened no document of its own.
        Module1.InitDocument(doc, (TDocStd_Application*)app);
        var docHandle = Native.New<Handle_TDocStd_Document>();
        Module1.rg((Handle_Standard_Transient*)docHandle, (Standard_Transient*)doc);
        Assert.True(Module1.zf(docHandle) == doc);
        Module1.vy(viewer, docHandle);
        // axh clears IsOpened and lowers the count only when the document's Application equals
        // that application's address.
        Assert.Equal(0U, doc->IsOpened);
        Assert.Equal(0, app->Base.NbDocuments);
    }

    [Fact]
    public void ApplicationHandlesCountTheApplication()
    {
        var app = Native.New<FCApplicationOCC>();
        Module1.InitFCApplicationOCC(app);
        var h = Native.New<Handle_FCApplicationOCC>();
        var copy = Native.New<Handle_FCApplicationOCC>();
        var assigned = Native.New<Handle_FCApplicationOCC>();
        Module1.px(h, app);
        Module1.px(copy, h);
        Module1.px(assigned);
        Module1.py(assigned, copy);
        Assert.Equal(3, Module1.act((Standard_Transient*)app));
        Assert.True(Module1.pz(copy) == app && Module1.beh(assigned) == app);
        Module1.qu(h);
        Module1.qu(copy);
        Module1.py(assigned, (FCApplicationOCC*)null);
        Assert.Equal(0, Module1.act((Standard_Transient*)app));
    }

    [Fact]
    public void IsKindAnswersForItsOwnTypeItsBasesAndNoOther()
    {
        var app = Native.New<FCApplicationOCC>();
        Module1.InitFCApplicationOCC(app);
        Assert.True(Module1.qs(app) == Module1.FCApplicationOCC_Type_());
        Assert.Equal(1U, Module1.qt(app, Module1.qs(app)));
        Assert.Equal(1U, Module1.qt(app, Module1.TDocStd_Application_Type_()));
        Assert.Equal(1U, Module1.qt(app, Module1.Standard_Transient_Type_()));
        // This type shares an ancestor but is a fresh handle, so comparing it with the
        // application's own type handle or any ancestor handle finds no match.
        var unrelated = Module1.NewTypeHandle("V3d_View", 8, Module1.Standard_Transient_Type_());
        Assert.Equal(0U, Module1.qt(app, unrelated));
    }

    [Fact]
    public void DestroyedApplicationIsDead()
    {
        var app = Native.New<FCApplicationOCC>();
        var h = Native.New<Handle_FCApplicationOCC>();
        Module1.px(h, app);
        Module1.qi((CDM_Application*)app);
        Assert.Equal(0, Module1.act((Standard_Transient*)app));
    }
}
