/*
 * Checks the Storage root count, the schema, root and data handles, and the maps used during
 * storage. Objects are bound with Native.Bound, and their counts and fields are read back after
 * each call. All three maps are expected to start with one bucket and no entries.
 */
using Xunit;

public unsafe class StorageTests
{
    [Fact]
    public void RootCountIsReadFromTheSequenceInside()
    {
        var roots = Native.New<Handle_Storage_HSeqOfRoot>();
        // The object is given 28 bytes so that the int planted at offset 24 lies inside it. The
        // count of 3 is read back from that field.
        var sequence = Native.Bound(roots, 28);
        *(int*)((long)sequence + 24) = 3;
        Assert.Equal(3, Module1.aaa(Module1.zz(roots)));
        Module1.aac(roots);
        Assert.Equal(0, Module1.act(sequence));
    }

    [Fact]
    public void SchemaAndRootHandlesBindCopyAndRelease()
    {
        var schema = Native.New<ShapeSchema>();
        var h = Native.New<Handle_ShapeSchema>();
        var copy = Native.New<Handle_ShapeSchema>();
        Module1.aaf(h, schema);
        Module1.Assign(copy, h);
        // Binding and then copying gives the schema two references, and the copy must return the
        // same schema pointer.
        Assert.True(Module1.aae(copy) == schema);
        Assert.Equal(2, Module1.act((Standard_Transient*)schema));
        Module1.tu(copy);
        Module1.tu(h);
        Assert.Equal(0, Module1.act((Standard_Transient*)schema));

        var root = Native.New<Handle_Storage_Root>();
        var rootCopy = Native.New<Handle_Storage_Root>();
        var item = Native.Bound(root);
        // The copy returns its left side and reaches the same object, so both root handles must be
        // released to reach 0.
        Assert.True(Module1.zy(rootCopy, root) == rootCopy);
        Assert.True(Module1.zx(rootCopy) == (Storage_Root*)item);
        Module1.tw(root);
        Module1.tw(rootCopy);
        Assert.Equal(0, Module1.act(item));

        var data = Native.New<Handle_Storage_Data>();
        var dataItem = Native.Bound(data);
        Assert.True(Module1.aad(data) == (Storage_Data*)dataItem);
        Module1.tv(data);
        Assert.Equal(0, Module1.act(dataItem));
    }

    [Fact]
    public void MapsAreMadeWithOneBucketAndEmptied()
    {
        var callBacks = Native.New<Storage_MapOfCallBack>();
        var toTransient = Native.New<PTColStd_PersistentTransientMap>();
        var toPersistent = Native.New<PTColStd_TransientPersistentMap>();
        Module1.InitMapOfCallBack(callBacks);
        Module1.adg(toTransient);
        Module1.InitTransientPersistentMap(toPersistent);
        foreach (var map in new[] { (TCollection_BasicMap*)callBacks, (TCollection_BasicMap*)toTransient, (TCollection_BasicMap*)toPersistent })
        {
            // An extent of 4 is planted after the defaults are checked, so the zeros after zl and
            // zv show that those two maps were emptied.
            Assert.Equal((1, 0), (map->NbBuckets, Module1.wl(map)));
            map->Extent = 4;
        }
        Module1.zl(callBacks);
        Module1.zv(toTransient);
        Assert.Equal((0, 0), (Module1.wl((TCollection_BasicMap*)callBacks), Module1.wl((TCollection_BasicMap*)toTransient)));
    }
}
