// Stand-in for the template code of Microsoft's C++ standard library (MSVC STL) that the program
// instantiates. One layout model: a vector is first/last/end pointers at 0/8/16; a tree is its
// head node at 0 and its count at 8, a node left 0, parent 8, right 16, colour 24, is-nil 25,
// value at 32 (a uint key at 28); a std::string is chars 0, length 8, capacity 16.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static std.StlFreeNode* InitEmptyFreeNode(std.StlFreeNode* self)
    {
        return InitFreeNode(self, null, null);
    }

    internal static std.StlFreeHead* InitEmptyFreeHead(std.StlFreeHead* self)
    {
        return InitFreeHead(self, null, null);
    }

    internal static std.ctp* InitEmptyDequeCtl(std.ctp* self)
    {
        return InitDequeCtl(self, null, null);
    }

    internal static std.StlFreeAlloc* InitEmptyFreeAlloc(std.StlFreeAlloc* self)
    {
        return InitFreeAlloc(self, null, null);
    }

    internal static std.StlFreeCtl* InitEmptyFreeCtl(std.StlFreeCtl* self)
    {
        return FreeCtlInit(self, null, null);
    }

    internal static std.StlFreeTree* InitEmptyFreeTree(std.StlFreeTree* self)
    {
        return InitFreeTree(self, null, null);
    }

    internal static void ClearNodePointer(std.efd* self)
    {
        *(void**)self = null;
    }

    internal static void ClearNodePointer(std.eff* self)
    {
        *(void**)self = null;
    }

    internal static void ClearNodePointer(std.efu* self)
    {
        *(void**)self = null;
    }

    internal static void* InitHeadNode(byte* node)
    {
        *(byte**)node = node;
        *(byte**)(node + 8) = node;
        *(byte**)(node + 16) = node;
        node[24] = 1;
        node[25] = 1;
        return node;
    }

    internal static void* NewTreeHeadNode(std.Layout16Block102* self)
    {
        return InitHeadNode((byte*)AllocateTreeNodes(AsTreeAlloc(self), 1));
    }

    internal static void* NewDequeHeadNode(std.Layout16Block112* self)
    {
        return InitHeadNode((byte*)AllocateDequeNodes(AsDequeAlloc(self), 1));
    }

    internal static void* NewRbHeadNode(std.Layout16Block103* self)
    {
        return InitHeadNode((byte*)AllocateRbNodes(RbGetBase(self), 1));
    }

    /// <summary>
    /// When full, this stub doubles the used bytes, or takes one element's size when the vector is
    /// empty, while MSVC's vector grows its capacity by half. With 16-byte elements, capacities
    /// here run 16, 32, then 64 bytes.
    /// </summary>
    internal static byte* VectorAppendSlot(void* vector, ulong size)
    {
        byte** v = (byte**)vector;
        if (v[1] == v[2])
        {
            ulong used = (ulong)(v[1] - v[0]);
            ulong capacity = used == 0 ? size : used * 2;
            byte* storage = (byte*)AllocateBytes(capacity);
            if (used != 0)
                memmove(storage, v[0], used);
            Deallocate(v[0], used);
            v[0] = storage;
            v[1] = storage + used;
            v[2] = storage + capacity;
        }
        v[1] += size;
        return v[1] - size;
    }

    internal static void VectorFree(void* vector)
    {
        byte** v = (byte**)vector;
        Deallocate(v[0], (ulong)(v[2] - v[0]));
        v[0] = v[1] = v[2] = null;
    }

    internal static void NameVectorAppend(std.NameVector* self, e.__l19.NameElement_t* _Val)
    {
        memmove(VectorAppendSlot(self, 16), _Val, 16);
    }

    internal static void LayoutVectorAppend(std.LayoutVector* self, CLayout** _Val)
    {
        *(CLayout**)VectorAppendSlot(self, 8) = *_Val;
    }

    internal static void StringVectorAppend(std.StringVector* self, wxString* _Val)
    {
        WxStringInit((wxString*)VectorAppendSlot(self, 48), *(char**)_Val, *((ulong*)_Val + 1));
    }

    internal static void FreeNameVector(std.NameVector* self)
    {
        VectorFree(self);
    }

    internal static void FreeCharVector(std.CharVector* self)
    {
        VectorFree(self);
    }

    internal static void FreeUIntVector(std.UIntVector* self)
    {
        VectorFree(self);
    }

    internal static void ClearVector(std.PageVector* self)
    {
        *((long*)self + 1) = *(long*)self;
    }

    internal static void ClearVector(std.dzk* self)
    {
        *((long*)self + 1) = *(long*)self;
    }

    internal static void ClearVector(std.tu* self)
    {
        *((long*)self + 1) = *(long*)self;
    }

    internal static void ClearVector(std.dxt* self)
    {
        *((long*)self + 1) = *(long*)self;
    }

    internal static void ClearVector(std.bnh* self)
    {
        *((long*)self + 1) = *(long*)self;
    }

    internal static void ClearStringVector(std.StringVector* self)
    {
        for (byte* s = *(byte**)self; s != *((byte**)self + 1); s += 48)
            WxStringDestroy((wxString*)s);
        *((long*)self + 1) = *(long*)self;
    }

    internal static void AssignPointerVector(std.StlHashRoot* self, std.StlHashRoot* _Right)
    {
        byte** v = (byte**)self, r = (byte**)_Right;
        if (v == r)
            return;
        ulong used = (ulong)(r[1] - r[0]);
        if ((ulong)(v[2] - v[0]) < used)
        {
            VectorFree(v);
            v[0] = (byte*)AllocateBytes(used);
            v[2] = v[0] + used;
        }
        if (used != 0)
            memmove(v[0], r[0], used);
        v[1] = v[0] + used;
    }

    internal static void CopyConstructStrings(wxString* _First, wxString* _Last, wxString* _Dest, std.StringAllocator* _Al)
    {
        for (byte* s = (byte*)_First, d = (byte*)_Dest; s != _Last; s += 48, d += 48)
            WxStringInit((wxString*)d, *(char**)s, *((ulong*)s + 1));
    }

    internal static void CopyConstructPages(CPageInfo* _First, CPageInfo* _Last, CPageInfo* _Dest, std.PageAllocator* _Al)
    {
        memmove(_Dest, _First, (ulong)((byte*)_Last - (byte*)_First));
    }

    internal static CPageInfo* ValueConstructPages(CPageInfo* _Dest, ulong _Count, std.PageAllocator* _Al, std.ValueInitTag _Tag)
    {
        NativeMemory.Clear(_Dest, (nuint)(_Count * 56));
        return (CPageInfo*)((byte*)_Dest + _Count * 56);
    }

    internal static void* FindStringMapNode(std.Layout16Block050* self, wxString* _Keyval)
    {
        byte* head = *(byte**)self;
        byte* result = head;
        for (byte* node = *(byte**)(head + 8); node[25] == 0;)
        {
            if (WxStringLessThan(null, (wxString*)(node + 32), _Keyval))
                node = *(byte**)(node + 16);
            else
            {
                result = node;
                node = *(byte**)node;
            }
        }
        if (result != head && WxStringLessThan(null, _Keyval, (wxString*)(result + 32)))
            return head;
        return result;
    }

    internal static int StdStringCompare(std.StlKeyRef* self, std.StlKeyRef* _Right)
    {
        ulong leftLength = *((ulong*)self + 1), rightLength = *((ulong*)_Right + 1);
        byte* left = *(byte**)self, right = *(byte**)_Right;
        for (ulong i = 0; i < leftLength && i < rightLength; i++)
        {
            if (left[i] != right[i])
                return left[i] < right[i] ? -1 : 1;
        }
        return leftLength == rightLength ? 0 : leftLength < rightLength ? -1 : 1;
    }

    /// <summary>
    /// Always keeps the characters in a heap block of length+1 bytes. MSVC's std::string instead
    /// stores up to 15 characters inline in a 16-byte buffer at offset 0, with its size at 16 and
    /// its capacity at 24.
    /// </summary>
    internal static std.StlKeyRef* StdStringAssign(std.StlKeyRef* self, std.StlKeyRef* _Right)
    {
        if (self == _Right)
            return self;
        ulong length = *((ulong*)_Right + 1);
        if (*(sbyte**)self == null || *((ulong*)self + 2) < length)
        {
            if (*(sbyte**)self != null)
                CharDeallocate(null, *(sbyte**)self, *((ulong*)self + 2) + 1);
            *(sbyte**)self = CharAllocate(null, length + 1);
            *((ulong*)self + 2) = length;
        }
        memmove(*(sbyte**)self, *(sbyte**)_Right, length);
        (*(sbyte**)self)[length] = 0;
        *((ulong*)self + 1) = length;
        return self;
    }

    internal static void ConstructUIntSetNode(std.StlCmpRef* self, std.StlCmpNode* node, uint* _Keyval)
    {
        byte* head = *(byte**)self;
        *(byte**)node = head;
        *((byte**)node + 1) = head;
        *((byte**)node + 2) = head;
        ((byte*)node)[24] = 0;
        ((byte*)node)[25] = 0;
        *(uint*)((byte*)node + 28) = *_Keyval;
    }

    internal static void TreeErase(byte* node, ulong size)
    {
        while (node[25] == 0)
        {
            TreeErase(*(byte**)(node + 16), size);
            byte* left = *(byte**)node;
            Deallocate(node, size);
            node = left;
        }
    }

    internal static void TreeClear(void* tree, ulong size)
    {
        byte* head = *(byte**)tree;
        TreeErase(*(byte**)(head + 8), size);
        InitHeadNode(head);
        *((ulong*)tree + 1) = 0;
    }

    internal static void TreeDestroy(void* tree, ulong size)
    {
        TreeClear(tree, size);
        Deallocate(*(void**)tree, size);
        *(void**)tree = null;
    }

    internal static byte* TreeCopy(byte* node, byte* parent, byte* head, ulong size)
    {
        if (node[25] != 0)
            return head;
        byte* copy = (byte*)AllocateBytes(size);
        memmove(copy + 24, node + 24, size - 24);
        *(byte**)(copy + 8) = parent;
        *(byte**)copy = TreeCopy(*(byte**)node, copy, head, size);
        *(byte**)(copy + 16) = TreeCopy(*(byte**)(node + 16), copy, head, size);
        return copy;
    }

    internal static void DestroyUIntSet(std.Layout16Block040* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void CopyAssignUIntSet(std.Layout16Block040* self, std.Layout16Block040* _Right)
    {
        if (self == _Right)
            return;
        TreeClear(self, 40);
        byte* head = *(byte**)self;
        byte* root = TreeCopy(*(byte**)(*(byte**)_Right + 8), head, head, 40);
        *(byte**)(head + 8) = root;
        byte* node = root;
        while (node != head && (*(byte**)node)[25] == 0)
            node = *(byte**)node;
        *(byte**)head = node;
        node = root;
        while (node != head && (*(byte**)(node + 16))[25] == 0)
            node = *(byte**)(node + 16);
        *(byte**)(head + 16) = node;
        *((ulong*)self + 1) = *((ulong*)_Right + 1);
    }

    internal static void MoveAssignUIntSet(std.Layout16Block040* self, std.Layout16Block040* _Right)
    {
        if (self == _Right)
            return;
        TreeClear(self, 40);
        SwapULongs((ulong*)self, (ulong*)_Right);
        SwapULongs((ulong*)self + 1, (ulong*)_Right + 1);
    }

    internal static void ClearTreeNodes(std.Layout16Block051* self)
    {
        TreeClear(self, 40);
    }

    internal static void DestroyTree(std.StorageSlot098* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void DestroyTree(std.StorageSlot101* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void DestroyTree(std.StorageSlot102* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void DestroyTree(std.StorageSlot091* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void DestroyTree(std.StorageSlot103* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void DestroyTree(std.StorageSlot104* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void DestroyTree(std.StorageSlot089* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void DestroyTree(std.StorageSlot088* self)
    {
        TreeDestroy(self, 40);
    }

    internal static void DestroyMutex(std.StlMutexRef* self)
    {
        NativeMemory.Clear(self, 24);
    }

    /// <summary>
    /// Only zeroes 24 bytes, whereas Boost's recursive_mutex destructor releases the system lock it
    /// holds.
    /// </summary>
    internal static void DestroyMutex(boost.recursive_mutex* self)
    {
        NativeMemory.Clear(self, 24);
    }
}
