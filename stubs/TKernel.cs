// Stand-in for OpenCASCADE's TKernel (memory, reference counts, type descriptors, strings and
// collections) and for the C++ runtime's strings and streams, which can't be had here.
using System;
using System.IO;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [DllImport("libc")] private static extern void* mmap(void* addr, nuint length, int prot, int flags, int fd, nint offset);
    [DllImport("libc")] private static extern int munmap(void* addr, nuint length);

    private const nuint HeapSize = 64 << 20;
    private static readonly object heapLock = new object();
    private static byte* heapNext, heapEnd;

    /// <summary>
    /// Standard::Allocate: zeroed memory, 16-byte aligned, bumped from one region that lies below
    /// 2 GiB so that a handle's 32-bit address can hold it. The region is never reused.
    /// </summary>
    internal static void* awa(uint size)
    {
        lock (heapLock)
        {
            if (heapNext == null)
            {
                ReserveHeap();
            }
            nuint rounded = ((nuint)size + 15) & ~(nuint)15;
            if ((nuint)(heapEnd - heapNext) < rounded)
            {
                throw new OutOfMemoryException("the region below 2 GiB is used up");
            }
            byte* b = heapNext;
            heapNext += rounded;
            return b;
        }
    }

    private static void ReserveHeap()
    {
        const int readWrite = 3, privateAnonymousFixedNoReplace = 0x02 | 0x20 | 0x100000;
        for (long hint = 0x10000000; hint + (long)HeapSize <= 0x80000000L; hint += 0x4000000)
        {
            void* b = mmap((void*)hint, HeapSize, readWrite, privateAnonymousFixedNoReplace, -1, 0);
            if (b == (void*)hint)
            {
                heapNext = (byte*)b;
                heapEnd = heapNext + HeapSize;
                return;
            }
            if (b != (void*)-1)
            {
                // A kernel without MAP_FIXED_NOREPLACE takes the address as a hint only.
                munmap(b, HeapSize);
            }
        }
        throw new OutOfMemoryException("no free region below 2 GiB");
    }

    private static int* RefCount(Handle_Standard_Transient* a) => (int*)((long)rd(a) + 4);

    // BeginScope
    internal static void awb(Handle_Standard_Transient* a)
    {
        if (rj(a) == 0U)
        {
            ++*RefCount(a);
        }
    }

    // EndScope: the last reference destroys the object; the handle is left empty.
    internal static void awc(Handle_Standard_Transient* a)
    {
        if (rj(a) == 0U && --*RefCount(a) == 0)
        {
            awe(rd(a));
        }
        rg(a);
    }

    // Assign
    internal static void awk(Handle_Standard_Transient* a, Standard_Transient* anItem)
    {
        if (*(int*)a != (int)anItem)
        {
            awc(a);
            rg(a, anItem);
        }
    }

    // The destructor: the object is dead; its memory is not reused.
    internal static void awe(Standard_Transient* a)
    {
        *(int*)((long)a + 4) = 0;
    }

    internal static void acr(Handle_Standard_Persistent* a)
    {
        awb((Handle_Standard_Transient*)a);
    }

    internal static void azq(Handle_Standard_Persistent* a)
    {
        awc((Handle_Standard_Transient*)a);
    }

    /// <summary>
    /// A type descriptor made once: a handle allocated with awa, bound to a new Standard_Type that
    /// keeps its name, the size of its objects and its ancestors' handles.
    /// </summary>
    internal static Handle_Standard_Type* NewTypeHandle(string name, uint size, params Handle_Standard_Type*[] ancestors)
    {
        Standard_Type* type = (Standard_Type*)awa((uint)sizeof(Standard_Type));
        type->Name = (sbyte*)awa((uint)name.Length + 1);
        for (int i = 0; i < name.Length; i++)
        {
            type->Name[i] = (sbyte)name[i];
        }
        type->Size = size;
        type->NbAncestors = ancestors.Length;
        type->Ancestors = (Handle_Standard_Type*)awa((uint)(sizeof(Handle_Standard_Type) * ancestors.Length));
        for (int i = 0; i < ancestors.Length; i++)
        {
            rf(type->Ancestors + i, ancestors[i]);
        }
        Handle_Standard_Type* handle = (Handle_Standard_Type*)awa((uint)sizeof(Handle_Standard_Type));
        return rf(handle, type);
    }

    private static Handle_Standard_Type* standardTransientType;

    internal static Handle_Standard_Type* Standard_Transient_Type_()
    {
        return standardTransientType != null ? standardTransientType
            : (standardTransientType = NewTypeHandle("Standard_Transient", (uint)sizeof(Standard_Transient)));
    }

    // Prints the type's name into the stream.
    internal static void bdq(Standard_Type* a, std.basic_ostream* s)
    {
        ((TextWriter)GCHandle.FromIntPtr(s->Writer).Target).Write(Marshal.PtrToStringAnsi((IntPtr)a->Name));
    }

    internal static sbyte* avw(std.basic_string* a)
    {
        return a->Chars;
    }

    internal static void abx(std._Iterator_base* a, std._Iterator_base* right)
    {
        a->First = right->First;
    }

    internal static void azz(TCollection_AsciiString* a)
    {
        a->Chars = null;
        a->Length = 0;
    }

    internal static void awh(TCollection_ExtendedString* a)
    {
        a->Chars = null;
        a->Length = 0;
    }

    // TCollection_BaseSequence's constructor: no items.
    internal static void ayv(TCollection_BaseSequence* a)
    {
        new Span<byte>(a, sizeof(TCollection_BaseSequence)).Clear();
    }

    internal static void azb(TColStd_SequenceOfTransient* a)
    {
        ayv((TCollection_BaseSequence*)a);
    }

    internal static void azc(TopTools_SequenceOfShape* a)
    {
        ayv((TCollection_BaseSequence*)a);
    }

    internal static void axv(TopoDS_ListOfShape* a)
    {
        a->First = 0;
        a->Last = 0;
    }

    private static void InitBasicMap(TCollection_BasicMap* a, int nbBuckets)
    {
        a->NbBuckets = nbBuckets;
        a->Extent = 0;
    }

    internal static void bdf(Storage_MapOfCallBack* a, int nbBuckets)
    {
        InitBasicMap((TCollection_BasicMap*)a, nbBuckets);
    }

    internal static void bcr(PTColStd_TransientPersistentMap* a, int nbBuckets)
    {
        InitBasicMap((TCollection_BasicMap*)a, nbBuckets);
    }

    internal static void azo(PTColStd_PersistentTransientMap* a, int nbBuckets)
    {
        InitBasicMap((TCollection_BasicMap*)a, nbBuckets);
    }

    internal static void azh(Storage_MapOfCallBack* a)
    {
        ((TCollection_BasicMap*)a)->Extent = 0;
    }

    internal static void azn(PTColStd_PersistentTransientMap* a)
    {
        ((TCollection_BasicMap*)a)->Extent = 0;
    }

    internal static void awv(Graphic3d_MapOfStructure* a)
    {
        ((TCollection_BasicMap*)a)->Extent = 0;
    }
}
