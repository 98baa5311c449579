/*
 * Drives container helpers that operate on standard-library layouts kept in raw memory. Vectors
 * are three pointers (begin, end, end of capacity), and trees are a control block holding a
 * head-node pointer and a count at offset 8. Tree nodes hold left, parent and right links at
 * offsets 0, 8 and 16, flag bytes at 24 and 25, and the key from offset 28 or 32. The tests build
 * these layouts by hand, call Module1 and read fields back by offset, so each assertion pins down
 * a layout the routines depend on.
 */
using System;
using Xunit;
using static Native;

public unsafe class StlTests
{
    [Fact]
    public void NameVectorPushBackKeepsElementsInOrderAcrossGrowth()
    {
        // A zeroed 24-byte header is an empty vector; each element is two longs (16 bytes), so
        // pushes must reallocate as the vector grows.
        std.NameVector* names = (std.NameVector*)Zeroed(24);
        for (long i = 1; i <= 3; i++)
        {
            long* element = stackalloc long[] { i, i * 10 };
            Module1.NameVectorPushBack(names, (e.__l19.NameElement_t*)element);
            // After every push, end must not pass capacity end, whether or not the push
            // reallocated.
            Assert.True(*((long*)names + 1) <= *((long*)names + 2));
        }
        for (ulong i = 0; i < 3; i++)
        {
            long* element = (long*)Module1.NameVectorAt(names, i);
            Assert.Equal((long)i + 1, element[0]);
            Assert.Equal(((long)i + 1) * 10, element[1]);
        }
        Module1.NameVectorDestroy(names);
        // Destroy frees the buffer and zeroes all three pointers, so ORing them gives 0.
        Assert.Equal(0L, *(long*)names | *((long*)names + 1) | *((long*)names + 2));
    }

    [Fact]
    public void LayoutPointersComeBackInOrder()
    {
        std.LayoutVector* layouts = (std.LayoutVector*)Zeroed(24);
        CLayout*[] values = { (CLayout*)Zeroed(1), (CLayout*)Zeroed(1), (CLayout*)Zeroed(1) };
        for (int i = 0; i < 3; i++)
        {
            CLayout* value = values[i];
            // Passes the address of a local copy; the vector must store the pointer value, since
            // the local is reused on each pass.
            Module1.AddLayoutPointer(layouts, &value);
        }
        for (int i = 0; i < 3; i++)
            Assert.True(*(CLayout**)Module1.LayoutAtOffset((std.dzf*)layouts, (ulong)i) == values[i]);
    }

    [Fact]
    public void StringListKeepsCopiesAndClears()
    {
        // Elements are 48-byte wxString objects, so the second string starts at items + 48.
        std.StringVector* list = (std.StringVector*)Zeroed(24);
        wxString* first = WxString("first"), second = WxString("second");
        Module1.AddStringToList(list, first);
        Module1.AddStringToList(list, second);
        byte* items = *(byte**)list;
        // The stored string has its own character buffer, not the buffer of the argument.
        Assert.True(*(char**)items != *(char**)first);
        Assert.Equal("first", Text(items));
        Assert.Equal("second", Text(items + 48));
        byte* copies = Zeroed(96);
        // Copies the half-open range of two strings (96 bytes) into the copies block; each copy
        // again gets its own characters.
        Module1.CopyStringRange(list, (wxString*)items, (wxString*)(items + 96), (wxString*)copies);
        Assert.Equal("second", Text(copies + 48));
        Assert.True(*(char**)(copies + 48) != *(char**)(items + 48));
        Module1.ClearStringList(list);
        // Clearing makes end equal begin, while the original strings and the copies keep their
        // text.
        Assert.Equal(*(long*)list, *((long*)list + 1));
        Assert.Equal("first", Text(first));
        Assert.Equal("first", Text(copies));
    }

    [Fact]
    public void VectorDestructorsReleaseAndNull()
    {
        // Buffers of 48, 5000 and 12 bytes, each full, so each destructor has a real buffer to
        // release.
        byte* names = Vector(48), chars = Vector(5000), uints = Vector(12);
        Module1.NameVectorDestroy((std.NameVector*)names);
        Module1.CharVectorDestroy((std.CharVector*)chars);
        Module1.UIntVectorDestroy((std.UIntVector*)uints);
        foreach (long* v in new[] { (long*)names, (long*)chars, (long*)uints })
            Assert.Equal(0L, v[0] | v[1] | v[2]);
    }

    [Fact]
    public void PageContainerClearsZeroFillsAndCopies()
    {
        // Three 56-byte page records whose bytes are numbered 0 to 167, so any byte a routine
        // changes shows up.
        byte* pages = Vector(3 * 56);
        long* end = (long*)pages + 2;
        byte* source = *(byte**)pages;
        for (int i = 0; i < 3 * 56; i++)
            source[i] = (byte)i;
        byte* dest = Zeroed(3 * 56);
        // Copies the first two pages (bytes 0 to 111): dest[111] becomes 111, while dest[112]
        // stays 0 because the third page is outside the range.
        Module1.CopyPageRange((std.PageVector*)pages, (CPageInfo*)source, (CPageInfo*)(source + 2 * 56), (CPageInfo*)dest);
        Assert.Equal(111, dest[111]);
        Assert.Equal(0, dest[112]);
        // Given a start and a count of 2, it leaves bytes 0 to 111 at zero and returns the pointer
        // just past them; byte 112 keeps its value 112.
        CPageInfo* next = Module1.CopyPagesFromRange((std.PageVector*)pages, (CPageInfo*)source, 2);
        Assert.True(next == (CPageInfo*)(source + 112));
        Assert.Equal(0, source[111]);
        Assert.Equal(112, source[112]);
        // Index 2 maps to begin + 2 * 56, the same address the previous call returned.
        Assert.True(Module1.PageAtOffset((std.PageVector*)pages, 2) == next);
        // Clearing moves end back to begin and leaves capacity end at begin + 168.
        Module1.ClearPageContainer((std.PageVector*)pages);
        Assert.Equal(*(long*)pages, *((long*)pages + 1));
        Assert.Equal(*(long*)pages + 3 * 56, *end);
    }

    [Fact]
    public void AssignNgContainerCopiesTheElements()
    {
        // The target holds 8 bytes and the source holds 24, so assigning must grow the target into
        // a separate buffer of three longs.
        byte* source = Vector(24), target = Vector(8);
        for (int i = 0; i < 3; i++)
            (*(long**)source)[i] = 100 + i;
        Module1.AssignNgContainer((std.ng*)target, (std.ng*)source);
        Assert.Equal(24L, *((long*)target + 1) - *(long*)target);
        Assert.NotEqual(*(long*)source, *(long*)target);
        for (int i = 0; i < 3; i++)
            Assert.Equal(100L + i, (*(long**)target)[i]);
    }

    /// <summary>
    /// Builds a 96-byte map node with no children (left and right point at the head) and a copy of
    /// the key wxString at offset 32.
    /// </summary>
    private static byte* MapNode(byte* head, string key)
    {
        byte* node = Zeroed(96);
        *(byte**)node = *(byte**)(node + 16) = head;
        Buffer.MemoryCopy(WxString(key), node + 32, 48, 48);
        return node;
    }

    [Fact]
    public void FindMapEntryByKeyFindsEachKeyAndGivesTheEndForAMissingOne()
    {
        byte* map = Zeroed(16);
        Module1.ResetTreeCtl((std.Layout16Block102*)map);
        byte* head = *(byte**)map;
        // Forms the tree by hand: b is the root, stored in the head's parent slot, with a as its
        // left child and c as its right.
        byte* b = MapNode(head, "b"), a = MapNode(head, "a"), c = MapNode(head, "c");
        *(byte**)b = a;
        *(byte**)(b + 16) = c;
        *(byte**)(head + 8) = b;
        std.dzo* result = (std.dzo*)Zeroed(8);
        // Each present key yields its own node; missing keys, whether between others ("bb") or
        // past the end ("d"), yield the head, which stands for end.
        foreach (var (key, node) in new[] { ("a", (nint)a), ("b", (nint)b), ("c", (nint)c), ("bb", (nint)head), ("d", (nint)head) })
        {
            Module1.FindMapEntryByKey((std.Layout16Block050*)map, result, WxString(key));
            Assert.Equal(node, *(nint*)result);
        }
    }

    [Fact]
    public void ResetControlsGiveAHeadLinkedToItself()
    {
        // Each reset allocates a head whose left, parent and right links point at itself, with
        // byte 25 set to 1, the form of an empty tree.
        byte* tree = Zeroed(8), deque = Zeroed(8), slice = Zeroed(8);
        Module1.ResetTreeCtl((std.Layout16Block102*)tree);
        Module1.ResetDequeCtl((std.Layout16Block112*)deque);
        Module1.ResetSliceCtl((std.Layout16Block103*)slice);
        foreach (byte* control in new[] { tree, deque, slice })
        {
            byte* head = *(byte**)control;
            Assert.True(*(byte**)head == head && *(byte**)(head + 8) == head && *(byte**)(head + 16) == head);
            Assert.Equal(1, head[25]);
        }
    }

    /// <summary>
    /// Each key gets its own node linked to the head. Only for exactly three keys are the nodes
    /// wired into a tree: the middle node is root, the others are its children, the head's left and
    /// right slots hold the minimum and maximum, and the count is 3. Otherwise the count stays 0.
    /// </summary>
    private static byte* Set(params uint[] keys)
    {
        byte* set = Zeroed(16);
        Module1.ResetSliceCtl((std.Layout16Block103*)set);
        byte* head = *(byte**)set;
        byte*[] nodes = new byte*[keys.Length];
        for (int i = 0; i < keys.Length; i++)
        {
            uint key = keys[i];
            nodes[i] = (byte*)Module1.AllocateRbNodes(null, 1);
            Module1.InitCmpNode((std.StlCmpRef*)set, (std.StlCmpNode*)nodes[i], &key);
        }
        if (keys.Length == 3)
        {
            *(byte**)nodes[1] = nodes[0];
            *(byte**)(nodes[1] + 16) = nodes[2];
            *(byte**)(nodes[0] + 8) = *(byte**)(nodes[2] + 8) = nodes[1];
            *(byte**)(head + 8) = nodes[1];
            *(byte**)head = nodes[0];
            *(byte**)(head + 16) = nodes[2];
            *((ulong*)set + 1) = 3;
        }
        return set;
    }

    private static uint Key(byte* node)
    {
        // The uint key sits at offset 28, right after the link pointers and the two flag bytes.
        return *(uint*)(node + 28);
    }

    [Fact]
    public void InitCmpNodeLinksTheNodeAtTheHeadWithItsKey()
    {
        uint key = 42;
        byte* set = Set();
        byte* head = *(byte**)set;
        byte* node = (byte*)Module1.AllocateRbNodes(null, 1);
        // InitCmpNode returns the node it was given, points all three of its links at the head,
        // clears both flag bytes and stores the key.
        Assert.True(Module1.InitCmpNode((std.StlCmpRef*)set, (std.StlCmpNode*)node, &key) == (std.StlCmpNode*)node);
        Assert.True(*(byte**)node == head && *(byte**)(node + 8) == head && *(byte**)(node + 16) == head);
        Assert.Equal(0, node[24] | node[25]);
        Assert.Equal(42u, Key(node));
    }

    [Fact]
    public void SetCopyMoveAndDestroy()
    {
        byte* source = Set(1, 2, 3), copy = Set(9), moved = Set();
        // The target's count is 0, so the copy builds a new tree. Its nodes are new (the root
        // differs from the source root), the keys keep their places (root 2, minimum 1, maximum 3)
        // and the parent links point back up.
        Module1.CmpRefCopyAssign((std.StlCmpRef*)copy, (std.StlCmpRef*)source);
        byte* head = *(byte**)copy, root = *(byte**)(head + 8);
        Assert.NotEqual((nint)root, (nint)(*(byte**)(*(byte**)source + 8)));
        Assert.Equal(2u, Key(root));
        Assert.Equal(1u, Key(*(byte**)head));
        Assert.Equal(3u, Key(*(byte**)(head + 16)));
        Assert.True(*(byte**)(root + 8) == head && *(byte**)(*(byte**)root + 8) == root);
        Assert.Equal(3UL, *((ulong*)copy + 1));

        // The move hands over the head pointer and count of 3; the source is left empty, its root
        // slot pointing at its own head and its count at 0.
        Module1.CmpRefMoveAssign((std.StlCmpRef*)moved, (std.StlCmpRef*)copy);
        Assert.True(*(byte**)moved == head);
        Assert.Equal(3UL, *((ulong*)moved + 1));
        byte* emptied = *(byte**)copy;
        Assert.True(*(byte**)(emptied + 8) == emptied);
        Assert.Equal(0UL, *((ulong*)copy + 1));

        Module1.CmpRefDestroy((std.StlCmpRef*)moved);
        // Destroy frees the nodes and head and leaves the head pointer null.
        Assert.True(*(void**)moved == null);
    }

    [Fact]
    public void CopyOfAnEmptySetIsEmpty()
    {
        byte* copy = Set(1, 2, 3);
        // Copying an empty set replaces three elements with a self-linked head and a count of 0.
        Module1.CmpRefCopyAssign((std.StlCmpRef*)copy, (std.StlCmpRef*)Set());
        byte* head = *(byte**)copy;
        Assert.True(*(byte**)head == head && *(byte**)(head + 8) == head && *(byte**)(head + 16) == head);
        Assert.Equal(0UL, *((ulong*)copy + 1));
    }

    [Fact]
    public void ResetDyeContainerEmptiesTheTree()
    {
        byte* tree = Set(1, 2, 3);
        Module1.ResetDyeContainer((std.dye*)tree);
        byte* head = *(byte**)tree;
        Assert.True(*(byte**)(head + 8) == head && *(byte**)head == head);
        Assert.Equal(0UL, *((ulong*)tree + 1));
    }

    [Fact]
    public void MutexDestructorsClearTheMutex()
    {
        long* mutex = (long*)Zeroed(24);
        // Presetting every field to -1 proves that the destructor zeroes all three longs.
        mutex[0] = mutex[1] = mutex[2] = -1;
        Module1.MutexRefDestroy((std.StlMutexRef*)mutex);
        Assert.Equal(0L, mutex[0] | mutex[1] | mutex[2]);
        long* owned = (long*)Module1.@new(24), recursive = (long*)Module1.@new(24);
        Assert.True(Module1.MutexRefDeletingDestructor((std.StlMutexRef*)owned, 1) == owned);
        Assert.True(Module1.RecursiveMutexDeletingDestructor((boost.recursive_mutex*)recursive, 1) == recursive);
    }

    private static std.StlKeyRef* KeyRef(string text)
    {
        // A 32-byte string record: data pointer at 0, length at 8 and capacity at 16, both set to
        // the text length.
        std.StlKeyRef* key = (std.StlKeyRef*)Zeroed(32);
        *(sbyte**)key = Utf8(text);
        *((ulong*)key + 1) = *((ulong*)key + 2) = (ulong)text.Length;
        return key;
    }

    [Fact]
    public void KeyRefAssignCopiesShortAndLongStrings()
    {
        std.StlKeyRef* target = (std.StlKeyRef*)Zeroed(32);
        foreach (string text in new[] { "short", new string('x', 5000), "again" })
        {
            // The 5000-character string forces a larger buffer; the later assignment of "again"
            // keeps that buffer, so the capacity stays 5000.
            Assert.True(Module1.KeyRefAssign(target, KeyRef(text)) == target);
            Assert.Equal(text, new string(*(sbyte**)target));
            Assert.Equal((ulong)text.Length, *((ulong*)target + 1));
        }
        Assert.Equal(5000UL, *((ulong*)target + 2));
    }

    [Fact]
    public void StdStringLessThanOrdersStrings()
    {
        Assert.True(Module1.StdStringLessThan(null, KeyRef("fier"), KeyRef("fiery")));
        Assert.False(Module1.StdStringLessThan(null, KeyRef("fiery"), KeyRef("fier")));
        Assert.False(Module1.StdStringLessThan(null, KeyRef("fiery"), KeyRef("fiery")));
        Assert.True(Module1.StdStringLessThan(null, KeyRef("abc"), KeyRef("abd")));
        // The UTF-8 form of U+00E9 starts with byte 0xC3, above 'z' (0x7A), so comparing bytes as
        // unsigned gives false.
        Assert.False(Module1.StdStringLessThan(null, KeyRef("\u00e9"), KeyRef("z")));
    }

    [Fact]
    public void ClearHelpersNullTheIterator()
    {
        long* it = (long*)Zeroed(8);
        // Checks that each clear helper returns its argument and zeroes the slot, then sets it
        // back to 123 so the next call must do its own write.
        void Check(void* result)
        {
            Assert.True(result == it);
            Assert.Equal(0L, *it);
            *it = 123;
        }
        *it = 123;
        Check(Module1.ClearLinkNode((std.Layout8Block127*)it));
        Check(Module1.ClearVecIter((std.StlVecIter*)it));
        Check(Module1.ClearDequeIter((std.StlDequeIter*)it));
        Check(Module1.ClearHashIter((std.Layout8Block122*)it));
        Check(Module1.ClearStrIter((std.Layout8Block121*)it));
        Check(Module1.ClearSliceIter((std.StlSliceIter*)it));
        Check(Module1.ClearNodeContainer((std.dyw*)it));
        Check(Module1.ClearNodeContainerAlt((std.Layout8Block120*)it));
        Check(Module1.ClearListContainer((std.dyz*)it));
        Check(Module1.ClearListContainerAlt((std.Layout8Block119*)it));
        Check(Module1.ClearMapContainer((std.dzu*)it));
        Check(Module1.ClearMapContainerAlt((std.Layout8Block129*)it));
    }

    [Fact]
    public void IteratorsCompareAdvanceAndInit()
    {
        long* left = (long*)Zeroed(8), right = (long*)Zeroed(8);
        *left = *right = 64;
        Assert.True(Module1.PageIteratorEquals((std.Block8Part093*)left, (std.Block8Part093*)right));
        Assert.False(Module1.LinkNotEqual((std.Layout8Block127*)left, (std.Layout8Block127*)right));
        // Advancing adds one 56-byte page record: 64 + 56 = 120.
        Module1.AdvancePageIterator((std.Block8Part093*)left);
        Assert.Equal(120L, *left);
        Assert.True(Module1.PageIteratorNotEquals((std.Block8Part093*)left, (std.Block8Part093*)right));
        Assert.False(Module1.SliceIterEqual((std.StlSliceIter*)left, (std.StlSliceIter*)right));
        // Init stores the page pointer as given; the slice end is then that pointer plus 28 bytes.
        Module1.InitPageIterator((std.Block8Part103*)left, (CPageInfo*)right, null);
        Assert.Equal((long)right, *left);
        Assert.True(Module1.SliceEndPtr((std.StlSliceIter*)left) == (std.StlSliceEnd*)((byte*)right + 28));
    }
}
