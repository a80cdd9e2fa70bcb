/*
 * Checks error messages, failure handle copying and release, printing of a type name, string
 * clearing and iterator assignment. Messages and strings are built by hand from raw pointers. The
 * type name is printed into a managed StringWriter that the native stream reaches through a
 * GCHandle pointer.
 */
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class ErrorTests
{
    [Fact]
    public void ErrorsGiveTheirMessage()
    {
        var chars = (sbyte*)Native.New<std.basic_string>();
        var logic = Native.New<std.logic_error>();
        var runtime = Native.New<std.runtime_error>();
        ((std.basic_string*)((long)logic + 12))->Chars = chars;
        ((std.basic_string*)((long)runtime + 12))->Chars = chars + 1;
        // Both errors store their string at byte offset 12, and the second points one character
        // further on, so each assertion can tell which pointer came back.
        Assert.True(Module1.acc(logic) == chars);
        Assert.True(Module1.ra(runtime) == chars + 1);
    }

    [Fact]
    public void FailureHandlesCopyAndRelease()
    {
        var failure = Native.New<Handle_Standard_Failure>();
        var item = Native.Bound(failure);
        var copies = new[] { Native.New<Handle_Standard_Failure>(), Native.New<Handle_Standard_Failure>(), Native.New<Handle_Standard_Failure>(), Native.New<Handle_Standard_Failure>(), Native.New<Handle_Standard_Failure>() };
        Module1.acu(copies[0], failure);
        Module1.acw((Handle_Standard_DomainError*)copies[1], (Handle_Standard_DomainError*)failure);
        Module1.acy((Handle_Standard_RangeError*)copies[2], (Handle_Standard_RangeError*)failure);
        Module1.ada((Handle_Standard_OutOfRange*)copies[3], (Handle_Standard_OutOfRange*)failure);
        Module1.aea((Handle_Standard_ConstructionError*)copies[4], (Handle_Standard_ConstructionError*)failure);
        // The bound failure starts with one reference and five copies are made, giving 6.
        // Releasing three of the copies below brings it to 3.
        Assert.Equal(6, Module1.act(item));
        Module1.acx(copies[0]);
        Module1.acz((Handle_Standard_DomainError*)copies[1]);
        Module1.adb((Handle_Standard_RangeError*)copies[2]);
        Assert.Equal(3, Module1.act(item));
    }

    [Fact]
    public void TypePrintsItsName()
    {
        var writer = new StringWriter();
        // The handle is freed only after the print call returns, so the pointer stored in Writer
        // stays valid throughout the call.
        var handle = GCHandle.Alloc(writer);
        var stream = Native.New<std.basic_ostream>();
        stream->Writer = GCHandle.ToIntPtr(handle);
        // The type object is taken from the handle returned by FCApplicationOCC_Type_ before it is
        // printed.
        Module1.acv((Standard_Type*)Module1.rn((Handle_Standard_Transient*)Module1.FCApplicationOCC_Type_()), stream);
        handle.Free();
        Assert.Equal("FCApplicationOCC", writer.ToString());
    }

    [Fact]
    public void StringsAreEmptiedAndIteratorsCopied()
    {
        var ascii = Native.New<TCollection_AsciiString>();
        var error = Native.New<OSD_Error>();
        var extended = Native.New<TCollection_ExtendedString>();
        // The two narrow strings share one buffer, and all three lengths start at 3, so the zeros
        // below show that each call cleared its string.
        ascii->Chars = error->Message.Chars = (sbyte*)Native.New<std.basic_string>();
        ascii->Length = error->Message.Length = extended->Length = 3;
        Module1.aah(ascii);
        Module1.wb(error);
        Module1.rm(extended);
        Assert.Equal((0, 0, 0), (ascii->Length, error->Message.Length, extended->Length));
        Assert.True(ascii->Chars == null && error->Message.Chars == null);

        var it = Native.New<std._Iterator_base>();
        var right = Native.New<std._Iterator_base>();
        *it = new std._Iterator_base { First = 7, Second = 8 };
        *right = new std._Iterator_base { First = 5, Second = 6 };
        // The result must be the left side, First must be copied as 5, and Second is expected to
        // be 0, not the 6 held by right.
        Assert.True(Module1.abw(it, right) == it);
        Assert.Equal((5U, 0U), (it->First, it->Second));
    }
}
