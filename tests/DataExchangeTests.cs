/*
 * Checks that the IGES and STEP readers, the STEP and STL writers and nine exchange handle types
 * each let go of the transient object bound into them. Each object is bound with Native.Bound
 * before its release call, and its count, read through act, is expected to fall to 0.
 */
using Xunit;

public unsafe class DataExchangeTests
{
    [Fact]
    public void ReadersAndWritersReleaseWhatTheyHold()
    {
        var iges = Native.New<IGESControl_Reader>();
        var step = Native.New<STEPControl_Reader>();
        var writer = Native.New<STEPControl_Writer>();
        var stl = Native.New<StlAPI_Writer>();
        // The STL writer's object is bound at byte offset 24, not at the writer's start.
        var held = new[] { Native.Bound(iges), Native.Bound(step), Native.Bound(writer), Native.Bound((byte*)stl + 24) };
        Module1.ue(iges);
        Module1.un(step);
        Module1.vc(writer);
        Module1.vf(stl);
        foreach (var item in held)
        {
            Assert.Equal(0, Module1.act(item));
        }
    }

    [Fact]
    public void ExchangeHandlesReleaseTheirObjects()
    {
        // Each slot holds a plain transient handle that is cast to the type each release function
        // takes. The nine slots must stay in step with the nine calls below.
        var handles = new void*[9];
        var held = new Standard_Transient*[9];
        for (int i = 0; i < handles.Length; i++)
        {
            handles[i] = Native.New<Handle_Standard_Transient>();
            held[i] = Native.Bound(handles[i]);
        }
        Module1.ut((Handle_Transfer_FinderProcess*)handles[0]);
        Module1.uu((Handle_IGESData_IGESModel*)handles[1]);
        Module1.uw((Handle_IGESData_Protocol*)handles[2]);
        Module1.uz((Handle_Interface_NodeOfGeneralLib*)handles[3]);
        Module1.va((Handle_IGESData_NodeOfSpecificLib*)handles[4]);
        Module1.uo((Handle_STEPCAFControl_DictionaryOfExternFile*)handles[5]);
        Module1.vj((Handle_VrmlConverter_Drawer*)handles[6]);
        Module1.vk((Handle_VrmlConverter_Projector*)handles[7]);
        Module1.vl((Handle_Vrml_Material*)handles[8]);
        foreach (var item in held)
        {
            Assert.Equal(0, Module1.act(item));
        }
    }
}
