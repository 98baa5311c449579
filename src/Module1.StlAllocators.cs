/*
 * Supplies the low-level helpers that container code in Module1 calls on raw memory: pointer
 * reinterpretations that view one layout block as another, initializers that write a single node
 * pointer or zero two words, first-word equality tests, pointer and value swaps, and typed
 * allocate/deallocate pairs. Each count-based allocate routine multiplies an element count by a
 * fixed element size and saturates to ulong.MaxValue when the product would wrap. It then sends
 * the byte count to AllocateAligned for 4096 bytes or more, to @new for smaller nonzero sizes, or
 * returns null for zero. The matching deallocate routines recompute the size from the count and
 * pass it to Deallocate. Many methods have empty bodies or return their argument, so calling them
 * changes nothing beyond passing that value through.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Zeroes the first two 8-byte words (16 bytes) at node through long writes and returns the same
  /// pointer so callers can chain it. Bytes past offset 16 keep whatever they held, so a larger
  /// layout is only partly cleared.
  /// </summary>
  unsafe internal static std.StlNodeBase* ConstructNodeBase(std.StlNodeBase* node)
  {
    *(long*)node = 0;
    *((long*)node + 1) = 0;
    return node;
  }
  
  /// <summary>
  /// Performs the same two-word zeroing as ConstructNodeBase on a task-node layout.
  /// ConstructPtrBase relies on it to start its block with both leading words cleared.
  /// </summary>
  unsafe internal static std.StlTaskNode* ConstructTaskNode(std.StlTaskNode* node)
  {
    *(long*)node = 0;
    *((long*)node + 1) = 0;
    return node;
  }
  
  /// <summary>
  /// Reinterprets the slot address as a string allocator. No bytes are read or written and no
  /// offset is added, so the result aliases self exactly.
  /// </summary>
  unsafe internal static std.StlStringAlloc* AsStringAllocRef(std.StorageSlot022* self)
  {
    return (std.StlStringAlloc*)self;
  }
  
  /// <summary>
  /// Produces the same result as AsStringAllocRef: self returned unchanged under the
  /// string-allocator pointer type.
  /// </summary>
  unsafe internal static std.StlStringAlloc* AsStringAllocAlt(std.StorageSlot022* self)
  {
    return (std.StlStringAlloc*)self;
  }
  
  /// <summary>
  /// Empty body: releasing this tag type does no work and touches no memory.
  /// </summary>
  unsafe internal static void ReleaseEmptyTag(std.StlEmptyTag* self)
  {
  }
  
  /// <summary>
  /// This method and the next three reinterpret the same Block32Part21 address, two of them as a
  /// general allocator and two as a char allocator. Because no offset is added, all four results
  /// point at the same byte.
  /// </summary>
  unsafe internal static std.StlAllocator* AsAllocatorRef(std.Block32Part21* self)
  {
    return (std.StlAllocator*)self;
  }
  
  unsafe internal static std.StlAllocator* AsAllocatorAlt(std.Block32Part21* self)
  {
    return (std.StlAllocator*)self;
  }
  
  unsafe internal static std.StlCharAlloc* AsCharAllocRef(std.Block32Part21* self)
  {
    return (std.StlCharAlloc*)self;
  }
  
  unsafe internal static std.StlCharAlloc* AsCharAllocAlt(std.Block32Part21* self)
  {
    return (std.StlCharAlloc*)self;
  }
  
  /// <summary>
  /// Reports ulong.MaxValue for any argument without dereferencing it. Compare StringMaxSize, which
  /// caps at long.MaxValue, and SizeLimitMax, which returns one less than that.
  /// </summary>
  unsafe internal static ulong CharAllocMaxSize(std.StlCharAlloc* _Unused)
  {
    return ulong.MaxValue;
  }
  
  /// <summary>
  /// Returns a constant equal to long.MaxValue - 1, independent of the pointed-to limits object.
  /// </summary>
  unsafe internal static ulong SizeLimitMax(std.StlSizeLimits* self)
  {
    return 9223372036854775806;
  }
  
  unsafe internal static char* AllocateChars(std.StlStringAlloc* self, ulong _Count)
  {
    // Each char takes 2 bytes, so the request is _Count * 2. For example, _Count = 10 gives 20
    // bytes, which @new serves, while _Count = 3000 gives 6000 bytes, which goes to
    // AllocateAligned.
    ulong _Bytes_1 = _Count * 0x2;
    // long.MaxValue is the largest count whose doubled value still fits: long.MaxValue * 2 =
    // 18446744073709551614, one below ulong.MaxValue. Any larger count would wrap to a small size,
    // so it is forced to ulong.MaxValue instead.
    if (long.MaxValue < _Count)
    {
      _Bytes_1 = ulong.MaxValue;
    }
    void* _Ptr_0;
    // The boundary is inclusive: a request of exactly 4096 bytes (2048 chars) takes the
    // AllocateAligned path, and 4094 bytes (2047 chars) still goes to @new.
    if (_Bytes_1 >= 4096)
    {
      _Ptr_0 = AllocateAligned(_Bytes_1);
    }
    else if (_Bytes_1 != 0)
    {
      _Ptr_0 = @new(_Bytes_1);
    }
    else
    {
      // A zero count yields null without calling either allocator, so callers must be ready for a
      // null result on empty requests.
      _Ptr_0 = null;
    }
    return (char*)_Ptr_0;
  }
  
  unsafe internal static void DeallocateChars(std.StlStringAlloc* self, char* _Ptr, ulong _Count)
  {
    // Recomputes the byte size as _Count * 2, the same product AllocateChars formed for the same
    // count, and hands pointer and size to Deallocate.
    Deallocate(_Ptr, _Count * 0x2);
  }
  
  unsafe internal static std.StlCharAlloc* IdentityCharAlloc(std.StlCharAlloc* self)
  {
    // Returns the allocator pointer unchanged. Chaining it adds no offset.
    return self;
  }
  
  unsafe internal static std.StlIterBase* AsIterBase(std.Block24Part64* self)
  {
    // This method, AsIterBaseAlt and AsAllocTagRef all return the Block24Part64 address unchanged
    // under a different pointer type.
    return (std.StlIterBase*)self;
  }
  
  unsafe internal static std.StlIterBase* AsIterBaseAlt(std.Block24Part64* self)
  {
    return (std.StlIterBase*)self;
  }
  
  unsafe internal static std.StlAllocTag* AsAllocTagRef(std.Block24Part64* self)
  {
    return (std.StlAllocTag*)self;
  }
  
  /// <summary>
  /// Reads the first 8 bytes of each operand as a ulong and reports whether they differ. The inner
  /// conditional yields 1 for equal, and comparing that flag with 0 inverts it, so identical words
  /// give false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool LinkNotEqual(std.Layout8Block127* self, std.Layout8Block127* _Right)
  {
    return ((byte)0 == (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0));
  }
  
  /// <summary>
  /// Compares the first 8 bytes of both operands as unsigned 64-bit values and returns true only
  /// when they match exactly. Bytes past offset 8 are never read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool LinkEqual(std.Layout8Block127* self, std.Layout8Block127* _Right)
  {
    return (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0) != (byte)0;
  }
  
  /// <summary>
  /// Writes _Pnode into the first pointer slot of self and returns self. Only that one 8-byte slot
  /// is written, so the iterator state is just the node pointer.
  /// </summary>
  unsafe internal static std.StlListIter* InitListIter(std.StlListIter* self, std.StlListNode* _Pnode, std.StlListHead* _Plist)
  {
    *(std.StlListNode**)(self) = _Pnode;
    return self;
  }
  
  /// <summary>
  /// AsListHead and AsNodeAlloc view the same Layout16Block063 address as two different types with
  /// no offset.
  /// </summary>
  unsafe internal static std.StlListHead* AsListHead(std.Layout16Block063* self)
  {
    return (std.StlListHead*)self;
  }
  
  unsafe internal static std.StlNodeAlloc* AsNodeAlloc(std.Layout16Block063* self)
  {
    return (std.StlNodeAlloc*)self;
  }
  
  /// <summary>
  /// Unlike the As* casts, this dereferences self: it loads the pointer stored in self's first 8
  /// bytes and returns it. ListCtlSizePtr and ListCtlCapPtr return addresses 8 and 16 bytes past
  /// that same loaded pointer, so self must already hold a valid pointer.
  /// </summary>
  unsafe internal static std.StlListNode** ListCtlHeadPtr(std.StlListCtl* self)
  {
    return *(std.StlListNode***)(self);
  }
  
  /// <summary>
  /// AsMapNode, AsMapNodeAlt and AsMapAlloc all return the StorageSlot019 address unchanged.
  /// </summary>
  unsafe internal static std.StlMapNode* AsMapNode(std.StorageSlot019* self)
  {
    return (std.StlMapNode*)self;
  }
  
  unsafe internal static std.StlMapNode* AsMapNodeAlt(std.StorageSlot019* self)
  {
    return (std.StlMapNode*)self;
  }
  
  unsafe internal static std.StlMapAlloc* AsMapAlloc(std.StorageSlot019* self)
  {
    return (std.StlMapAlloc*)self;
  }
  
  unsafe internal static std.StlMapIter* AsSetIter(std.Block24Part58* self)
  {
    return (std.StlMapIter*)self;
  }
  
  /// <summary>
  /// Views the block's first 8 bytes as a slot holding a note-track pointer. Dereferencing the
  /// result once reads that stored address.
  /// </summary>
  unsafe internal static OgreMax.Types.NoteTrack** AsNoteTrackPtr(std.Block24Part065* self)
  {
    return (OgreMax.Types.NoteTrack**)self;
  }
  
  /// <summary>
  /// AsSetNode and AsSetNodeBase both return the Block24Part065 address as a set node, the same
  /// address that AsNoteTrackPtr exposes.
  /// </summary>
  unsafe internal static std.StlSetNode* AsSetNode(std.Block24Part065* self)
  {
    return (std.StlSetNode*)self;
  }
  
  unsafe internal static std.StlSetNode* AsSetNodeBase(std.Block24Part065* self)
  {
    return (std.StlSetNode*)self;
  }
  
  /// <summary>
  /// Uses the same first-word test as LinkNotEqual, applied to vector iterators: true when the
  /// leading 8-byte values differ.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool VecIterNotEqual(std.StlVecIter* self, std.StlVecIter* _Right)
  {
    return ((byte)0 == (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0));
  }
  
  /// <summary>
  /// Returns true when the leading 8-byte words of the two vector iterators are bit-for-bit equal.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool VecIterEqual(std.StlVecIter* self, std.StlVecIter* _Right)
  {
    return (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0) != (byte)0;
  }
  
  /// <summary>
  /// Stores _Pnode in self's first pointer slot and returns self. Only that single slot is written.
  /// </summary>
  unsafe internal static std.StlTreeIter* InitTreeIter(std.StlTreeIter* self, std.StlTreeNode* _Pnode, std.Block16Part004* _Plist)
  {
    *(std.StlTreeNode**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.Block16Part004* AsTreeHead(std.Layout16Block102* self)
  {
    return (std.Block16Part004*)self;
  }
  
  unsafe internal static std.StlTreeAlloc* AsTreeAlloc(std.Layout16Block102* self)
  {
    return (std.StlTreeAlloc*)self;
  }
  
  /// <summary>
  /// Stores the pointer returned by NewTreeHeadNode(self) in self's first 8 bytes. This overwrites
  /// whatever pointer was there before.
  /// </summary>
  unsafe internal static void ResetTreeCtl(std.Layout16Block102* self)
  {
    *(void**)(self) = NewTreeHeadNode(self);
  }
  
  /// <summary>
  /// Loads and returns the pointer held in self's first 8 bytes. TreeRootSizePtr and TreeRootCapPtr
  /// address the slots 8 and 16 bytes beyond it.
  /// </summary>
  unsafe internal static std.StlTreeNode** TreeRootHeadPtr(std.Layout16Block039* self)
  {
    return *(std.StlTreeNode***)(self);
  }
  
  /// <summary>
  /// Returns the Block16Part13 address unchanged as a node base. ConstructTreeBase zeroes this same
  /// address through ConstructNodeBase.
  /// </summary>
  unsafe internal static std.StlNodeBase* AsTreeNodeBase(std.Block16Part13* self)
  {
    return (std.StlNodeBase*)self;
  }
  
  /// <summary>
  /// Returns true when the leading 8-byte words of the two deque iterators differ.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool DequeIterNotEqual(std.StlDequeIter* self, std.StlDequeIter* _Right)
  {
    return ((byte)0 == (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0));
  }
  
  /// <summary>
  /// Returns true only when both deque iterators hold the same value in their first 8 bytes.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool DequeIterEqual(std.StlDequeIter* self, std.StlDequeIter* _Right)
  {
    return (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0) != (byte)0;
  }
  
  /// <summary>
  /// Writes _Pnode into the first pointer slot of self and returns self for chaining.
  /// </summary>
  unsafe internal static std.StlDequeMap* InitDequeMap(std.StlDequeMap* self, std.StlDequeNode* _Pnode, std.Block16Part014* _Plist)
  {
    *(std.StlDequeNode**)(self) = _Pnode;
    return self;
  }
  
  /// <summary>
  /// AsDequeHead and AsDequeAlloc give two typed views of the same Layout16Block112 address.
  /// </summary>
  unsafe internal static std.Block16Part014* AsDequeHead(std.Layout16Block112* self)
  {
    return (std.Block16Part014*)self;
  }
  
  unsafe internal static std.StlDequeAlloc* AsDequeAlloc(std.Layout16Block112* self)
  {
    return (std.StlDequeAlloc*)self;
  }
  
  /// <summary>
  /// Replaces self's first 8 bytes with the pointer returned by NewDequeHeadNode(self), in the same
  /// way that ResetTreeCtl does for trees.
  /// </summary>
  unsafe internal static void ResetDequeCtl(std.Layout16Block112* self)
  {
    *(void**)(self) = NewDequeHeadNode(self);
  }
  
  /// <summary>
  /// Loads the pointer from self's first 8 bytes. DequeRootSizePtr and DequeRootCapPtr add 8 and 16
  /// bytes to this same loaded value.
  /// </summary>
  unsafe internal static std.StlDequeNode** DequeRootMapPtr(std.Layout16Block049* self)
  {
    return *(std.StlDequeNode***)(self);
  }
  
  /// <summary>
  /// AsVecIterRef, AsVecIterRefAlt and AsVecCharBase all alias the Block24Part68 address without
  /// reading it.
  /// </summary>
  unsafe internal static std.StlVecIterRef* AsVecIterRef(std.Block24Part68* self)
  {
    return (std.StlVecIterRef*)self;
  }
  
  unsafe internal static std.StlVecIterRef* AsVecIterRefAlt(std.Block24Part68* self)
  {
    return (std.StlVecIterRef*)self;
  }
  
  unsafe internal static std.StlCharAlloc* AsVecCharBase(std.Block24Part68* self)
  {
    return (std.StlCharAlloc*)self;
  }
  
  unsafe internal static std.StlVecElem* AsVecElem(std.Block16Part6* self)
  {
    return (std.StlVecElem*)self;
  }
  
  unsafe internal static std.StlVecAlloc* AsVecAlloc(std.Block16Part6* self)
  {
    return (std.StlVecAlloc*)self;
  }
  
  /// <summary>
  /// Returns true when the first 8 bytes of the two hash iterators differ.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool HashIterNotEqual(std.Layout8Block122* self, std.Layout8Block122* _Right)
  {
    return ((byte)0 == (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0));
  }
  
  /// <summary>
  /// Returns true when both hash iterators carry the same leading 8-byte value.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool HashIterEqual(std.Layout8Block122* self, std.Layout8Block122* _Right)
  {
    return (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0) != (byte)0;
  }
  
  /// <summary>
  /// Stores _Pnode as the entry pointer in self's first slot and returns self.
  /// </summary>
  unsafe internal static std.StlHashNode* InitHashNode(std.StlHashNode* self, std.StlHashEntry* _Pnode, std.StlHashHead* _Plist)
  {
    *(std.StlHashEntry**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlHashHead* AsHashHead(std.Layout16Block058* self)
  {
    return (std.StlHashHead*)self;
  }
  
  unsafe internal static std.StlHashAlloc* AsHashAlloc(std.Layout16Block058* self)
  {
    return (std.StlHashAlloc*)self;
  }
  
  /// <summary>
  /// Dereferences self once and returns the entry pointer stored at offset 0. HashRootSizePtr and
  /// HashRootCapPtr address offsets 8 and 16 of that target.
  /// </summary>
  unsafe internal static std.StlHashEntry** HashRootEntryPtr(std.StlHashRoot* self)
  {
    return *(std.StlHashEntry***)(self);
  }
  
  /// <summary>
  /// Returns true when the leading 8-byte words of the two string iterators differ.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool StrIterNotEqual(std.Layout8Block121* self, std.Layout8Block121* _Right)
  {
    return ((byte)0 == (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0));
  }
  
  /// <summary>
  /// Returns true when the two string iterators share the same first 8-byte value.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool StrIterEqual(std.Layout8Block121* self, std.Layout8Block121* _Right)
  {
    return (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0) != (byte)0;
  }
  
  /// <summary>
  /// Stores _Pnode in the first pointer slot of self and returns self.
  /// </summary>
  unsafe internal static std.StlStrNode* InitStrNode(std.StlStrNode* self, std.StlStrElem* _Pnode, std.StlStrAlloc* _Plist)
  {
    *(std.StlStrElem**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlStrAlloc* AsStrAlloc(std.Layout16Block057* self)
  {
    return (std.StlStrAlloc*)self;
  }
  
  unsafe internal static std.StlStrHead* AsStrHead(std.Layout16Block057* self)
  {
    return (std.StlStrHead*)self;
  }
  
  /// <summary>
  /// AsRbIter and AsRbHead view one StorageSlot074 address. AsRbAlloc and AsRbBase then re-view a
  /// StorageSlot006 address, so chaining AsRbIter into AsRbBase returns the original address.
  /// </summary>
  unsafe internal static std.StorageSlot006* AsRbIter(std.StorageSlot074* self)
  {
    return (std.StorageSlot006*)self;
  }
  
  unsafe internal static std.StlRbHead* AsRbHead(std.StorageSlot074* self)
  {
    return (std.StlRbHead*)self;
  }
  
  unsafe internal static std.Block16Part005* AsRbAlloc(std.StorageSlot006* self)
  {
    return (std.Block16Part005*)self;
  }
  
  unsafe internal static std.StlRbBase* AsRbBase(std.StorageSlot006* self)
  {
    return (std.StlRbBase*)self;
  }
  
  /// <summary>
  /// Returns true when the leading 8-byte words of the two slice iterators differ.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool SliceIterNotEqual(std.StlSliceIter* self, std.StlSliceIter* _Right)
  {
    return ((byte)0 == (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0));
  }
  
  /// <summary>
  /// Returns true when both slice iterators hold the same first 8-byte value.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool SliceIterEqual(std.StlSliceIter* self, std.StlSliceIter* _Right)
  {
    return (*(ulong*)(self) == *(ulong*)(_Right) ? (byte)1 : (byte)0) != (byte)0;
  }
  
  unsafe internal static std.StlSliceEnd* SliceEndPtr(std.StlSliceIter* self)
  {
    // Loads the pointer stored in the iterator's first 8 bytes and returns the address 0x1c (28)
    // bytes past it. The arithmetic goes through a byte pointer so the offset counts bytes, not
    // elements; for example, a stored 0x1000 yields 0x101C.
    return (std.StlSliceEnd*)(*(byte**)(self) + 0x1c);
  }
  
  /// <summary>
  /// Writes _Pnode into self's first pointer slot and returns self.
  /// </summary>
  unsafe internal static std.StlSliceNode* InitSliceNode(std.StlSliceNode* self, std.StlSliceElem* _Pnode, std.Block16Part005* _Plist)
  {
    *(std.StlSliceElem**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.Block16Part005* AsSliceAlloc(std.Layout16Block103* self)
  {
    return (std.Block16Part005*)self;
  }
  
  unsafe internal static std.StlRbHead* AsSliceHead(std.Layout16Block103* self)
  {
    return (std.StlRbHead*)self;
  }
  
  /// <summary>
  /// Empty body: calling this leaves both slice controls exactly as they were.
  /// </summary>
  unsafe internal static void SwapSliceCtl(std.Layout16Block103* self, std.Layout16Block103* _Right)
  {
  }
  
  /// <summary>
  /// NoOpSliceCtl and NoOpSliceCtlAlt have empty bodies and do nothing with self.
  /// </summary>
  unsafe internal static void NoOpSliceCtl(std.Layout16Block103* self)
  {
  }
  
  unsafe internal static void NoOpSliceCtlAlt(std.Layout16Block103* self)
  {
  }
  
  /// <summary>
  /// Overwrites self's first 8 bytes with the pointer returned by NewRbHeadNode(self).
  /// </summary>
  unsafe internal static void ResetSliceCtl(std.Layout16Block103* self)
  {
    *(void**)(self) = NewRbHeadNode(self);
  }
  
  unsafe internal static std.StlSliceElem** SliceRootSizePtr(std.Layout16Block040* self)
  {
    // All three slice-root accessors assume that self's first 8 bytes hold a pointer P. They
    // return P + 8 here, P + 16 in SliceRootCapPtr, and the slot at P in SliceRootDataPtr, so with
    // P = 0x2000 the results are 0x2008, 0x2010 and 0x2000.
    return (std.StlSliceElem**)(*(byte**)(self) + 8);
  }
  
  unsafe internal static std.StlSliceElem** SliceRootCapPtr(std.Layout16Block040* self)
  {
    return (std.StlSliceElem**)(*(byte**)(self) + 0x10);
  }
  
  unsafe internal static std.StlSliceElem** SliceRootDataPtr(std.Layout16Block040* self)
  {
    // Reads P from self and returns it as the slot at offset 0 of the pointed-to block.
    return *(std.StlSliceElem***)(self);
  }
  
  unsafe internal static ulong StringMaxSize(std.StlStringAlloc* _Unused)
  {
    // Returns long.MaxValue, the same count above which AllocateChars starts to saturate its byte
    // size.
    return long.MaxValue;
  }
  
  unsafe internal static std.Block16Part29* AsFreeIter(std.StorageSlot034* self)
  {
    // AsFreeIter, AsFreeHead and AsFreeAlloc chain plain reinterpretations, so every result equals
    // the input address.
    return (std.Block16Part29*)self;
  }
  
  unsafe internal static std.StlListHead* AsFreeHead(std.Block16Part29* self)
  {
    return (std.StlListHead*)self;
  }
  
  unsafe internal static std.StlNodeAlloc* AsFreeAlloc(std.Block16Part29* self)
  {
    return (std.StlNodeAlloc*)self;
  }
  
  unsafe internal static std.Layout8Block127* ClearLinkNode(std.Layout8Block127* self)
  {
    // Clears self by handing it to InitEmptyFreeNode under the free-node type, then returns the
    // original pointer with its original type.
    InitEmptyFreeNode((std.StlFreeNode*)self);
    return (self);
  }
  
  /// <summary>
  /// Stores _Pnode in the first pointer slot of self and returns self; this has the same effect as
  /// InitListIter on a different layout type.
  /// </summary>
  unsafe internal static std.Layout8Block127* InitLinkNode(std.Layout8Block127* self, std.StlListNode* _Pnode, std.StlListHead* _Plist)
  {
    *(std.StlListNode**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlListNode** AsListNodePtr(std.Layout16Block063* self)
  {
    // Treats the block's first 8 bytes as a list-node pointer slot without reading it.
    return (std.StlListNode**)self;
  }
  
  unsafe internal static std.StlListNode** ListCtlSizePtr(std.StlListCtl* self)
  {
    // Adds 8 bytes to the pointer loaded from self's first slot, so self must already hold a valid
    // pointer.
    return (std.StlListNode**)(*(byte**)(self) + 8);
  }
  
  unsafe internal static std.StlListNode** ListCtlCapPtr(std.StlListCtl* self)
  {
    // Adds 16 (0x10) bytes to the same loaded pointer, addressing the third slot after the one
    // ListCtlHeadPtr returns.
    return (std.StlListNode**)(*(byte**)(self) + 0x10);
  }
  
  unsafe internal static std.StlSetNode* AsSetNodeAlt(std.Block24Part58* self)
  {
    // AsSetNodeAlt and AsSetNodeAlt2 return the Block24Part58 address unchanged, the same address
    // that AsSetIter exposes as a map iterator.
    return (std.StlSetNode*)self;
  }
  
  unsafe internal static std.StlSetNode* AsSetNodeAlt2(std.Block24Part58* self)
  {
    return (std.StlSetNode*)self;
  }
  
  unsafe internal static std.StorageSlot005* AsPtrCtl(std.StorageSlot073* self)
  {
    // AsPtrCtl, AsPtrHeadRef and AsPtrAllocRef chain reinterpretations with no offset.
    return (std.StorageSlot005*)self;
  }
  
  unsafe internal static std.Block16Part004* AsPtrHeadRef(std.StorageSlot005* self)
  {
    return (std.Block16Part004*)self;
  }
  
  unsafe internal static std.StlTreeAlloc* AsPtrAllocRef(std.StorageSlot005* self)
  {
    return (std.StlTreeAlloc*)self;
  }
  
  unsafe internal static std.StlVecIter* ClearVecIter(std.StlVecIter* self)
  {
    // Clears the iterator through InitEmptyFreeHead and returns self under its original type.
    InitEmptyFreeHead((std.StlFreeHead*)self);
    return (self);
  }
  
  unsafe internal static std.StlVecIter* InitVecIter(std.StlVecIter* self, std.StlTreeNode* _Pnode, std.Block16Part004* _Plist)
  {
    *(std.StlTreeNode**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlTreeNode** AsTreeNodePtr(std.Layout16Block102* self)
  {
    return (std.StlTreeNode**)self;
  }
  
  unsafe internal static std.StlTreeNode** TreeRootSizePtr(std.Layout16Block039* self)
  {
    // Returns the slot 8 bytes past the pointer loaded from self's first 8 bytes.
    return (std.StlTreeNode**)(*(byte**)(self) + 8);
  }
  
  unsafe internal static std.StlTreeNode** TreeRootCapPtr(std.Layout16Block039* self)
  {
    // Returns the slot 16 bytes past the same loaded pointer.
    return (std.StlTreeNode**)(*(byte**)(self) + 0x10);
  }
  
  unsafe internal static std.StlNodeBase* AsTreeNodeBaseAlt(std.Block16Part13* self)
  {
    return (std.StlNodeBase*)self;
  }
  
  /// <summary>
  /// Re-views the tree base address as a pointer allocator, which AllocatePtrElems and
  /// DeallocatePtrElems take as self.
  /// </summary>
  unsafe internal static std.StlPtrAlloc* AsTreeAllocRef(std.Block16Part13* self)
  {
    return (std.StlPtrAlloc*)self;
  }
  
  unsafe internal static std.StorageSlot010* AsPtrIterRef(std.StorageSlot082* self)
  {
    return (std.StorageSlot010*)self;
  }
  
  unsafe internal static std.Block16Part014* AsPtrHeadAlt(std.StorageSlot010* self)
  {
    return (std.Block16Part014*)self;
  }
  
  unsafe internal static std.StlDequeAlloc* AsPtrAllocAlt(std.StorageSlot010* self)
  {
    return (std.StlDequeAlloc*)self;
  }
  
  unsafe internal static std.StlDequeIter* ClearDequeIter(std.StlDequeIter* self)
  {
    // Clears the deque iterator through InitEmptyDequeCtl, viewing self as a ctp block, and
    // returns self.
    InitEmptyDequeCtl((std.ctp*)self);
    return (self);
  }
  
  unsafe internal static std.StlDequeIter* InitDequeIter(std.StlDequeIter* self, std.StlDequeNode* _Pnode, std.Block16Part014* _Plist)
  {
    *(std.StlDequeNode**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlDequeNode** AsDequeNodePtr(std.Layout16Block112* self)
  {
    return (std.StlDequeNode**)self;
  }
  
  unsafe internal static std.StlDequeNode** DequeRootSizePtr(std.Layout16Block049* self)
  {
    // Returns the pointer loaded from self's first slot, advanced by 8 bytes.
    return (std.StlDequeNode**)(*(byte**)(self) + 8);
  }
  
  unsafe internal static std.StlDequeNode** DequeRootCapPtr(std.Layout16Block049* self)
  {
    // Returns the pointer loaded from self's first slot, advanced by 16 bytes.
    return (std.StlDequeNode**)(*(byte**)(self) + 0x10);
  }
  
  unsafe internal static std.StlVecElem* AsVecElemAlt(std.Block16Part6* self)
  {
    return (std.StlVecElem*)self;
  }
  
  unsafe internal static std.StlVecRef* AllocateVecElems(std.StlVecAlloc* self, ulong _Count)
  {
    // Each element is 72 (0x48) bytes. For example, 56 elements make 4032 bytes and go to @new,
    // while 57 make 4104 and go to AllocateAligned.
    ulong _Bytes_2 = _Count * 0x48;
    // 256204778801521550 is the largest count whose 72-byte product fits, since 256204778801521550
    // * 72 = 18446744073709551600. Any larger count saturates to ulong.MaxValue instead of
    // wrapping.
    if (256204778801521550 < _Count)
    {
      _Bytes_2 = ulong.MaxValue;
    }
    void* _Ptr_1;
    if (_Bytes_2 >= 4096)
    {
      _Ptr_1 = AllocateAligned(_Bytes_2);
    }
    else if (_Bytes_2 != 0)
    {
      _Ptr_1 = @new(_Bytes_2);
    }
    else
    {
      // A zero count returns null without any allocation.
      _Ptr_1 = null;
    }
    return (std.StlVecRef*)_Ptr_1;
  }
  
  unsafe internal static void DeallocateVecElems(std.StlVecAlloc* self, std.StlVecRef* _Ptr, ulong _Count)
  {
    // Rebuilds the size as _Count * 72, the same product AllocateVecElems used for that count.
    Deallocate(_Ptr, _Count * 0x48);
  }
  
  unsafe internal static std.Block16Part24* AsTupleHead(std.StorageSlot029* self)
  {
    // AsTupleHead, AsTupleCrcRef and AsTupleAllocRef all keep the original address.
    return (std.Block16Part24*)self;
  }
  
  unsafe internal static std.StlHashHead* AsTupleCrcRef(std.Block16Part24* self)
  {
    return (std.StlHashHead*)self;
  }
  
  unsafe internal static std.StlHashAlloc* AsTupleAllocRef(std.Block16Part24* self)
  {
    return (std.StlHashAlloc*)self;
  }
  
  unsafe internal static std.Layout8Block122* ClearHashIter(std.Layout8Block122* self)
  {
    // Clears the hash iterator through InitEmptyFreeAlloc and returns it unchanged in type.
    InitEmptyFreeAlloc((std.StlFreeAlloc*)self);
    return (self);
  }
  
  unsafe internal static std.Layout8Block122* InitHashIter(std.Layout8Block122* self, std.StlHashEntry* _Pnode, std.StlHashHead* _Plist)
  {
    *(std.StlHashEntry**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlHashEntry** AsHashEntryPtr(std.Layout16Block058* self)
  {
    return (std.StlHashEntry**)self;
  }
  
  unsafe internal static std.StlHashEntry** HashRootSizePtr(std.StlHashRoot* self)
  {
    // Returns the slot 8 bytes into the block that self's first word points to.
    return (std.StlHashEntry**)(*(byte**)(self) + 8);
  }
  
  unsafe internal static std.StlHashEntry** HashRootCapPtr(std.StlHashRoot* self)
  {
    // Returns the slot 16 bytes into that same block.
    return (std.StlHashEntry**)(*(byte**)(self) + 0x10);
  }
  
  unsafe internal static std.StlTaskNode* AsPtrBaseTask(std.Block16Part16* self)
  {
    // AsPtrBaseTask views the block the same way ConstructPtrBase zeroes it, as a task node at
    // offset 0.
    return (std.StlTaskNode*)self;
  }
  
  unsafe internal static std.StlPairAlloc* AsPtrBaseRef(std.Block16Part16* self)
  {
    return (std.StlPairAlloc*)self;
  }
  
  unsafe internal static std.Block16Part23* AsPairBaseRef(std.StorageSlot028* self)
  {
    return (std.Block16Part23*)self;
  }
  
  unsafe internal static std.StlStrAlloc* AsPairAllocRef(std.Block16Part23* self)
  {
    return (std.StlStrAlloc*)self;
  }
  
  unsafe internal static std.StlStrHead* AsPairHeadRef(std.Block16Part23* self)
  {
    return (std.StlStrHead*)self;
  }
  
  unsafe internal static std.Layout8Block121* ClearStrIter(std.Layout8Block121* self)
  {
    // Clears the string iterator through InitEmptyFreeCtl and returns self.
    InitEmptyFreeCtl((std.StlFreeCtl*)self);
    return (self);
  }
  
  unsafe internal static std.StlStrElem** PairRootSizePtr(std.StlPairRoot* self)
  {
    // Loads the pointer from self's first 8 bytes and advances it by 8 bytes.
    return (std.StlStrElem**)(*(byte**)(self) + 8);
  }
  
  unsafe internal static std.StlStrElem** PairRootCapPtr(std.StlPairRoot* self)
  {
    // Loads the same pointer and advances it by 16 bytes.
    return (std.StlStrElem**)(*(byte**)(self) + 0x10);
  }
  
  unsafe internal static std.StlRbHead* AsRbHeadAlt(std.StorageSlot074* self)
  {
    return (std.StlRbHead*)self;
  }
  
  unsafe internal static std.Block16Part005* AsRbAllocAlt(std.StorageSlot006* self)
  {
    return (std.Block16Part005*)self;
  }
  
  unsafe internal static std.StlSliceIter* ClearSliceIter(std.StlSliceIter* self)
  {
    // Clears the slice iterator through InitEmptyFreeTree and returns self.
    InitEmptyFreeTree((std.StlFreeTree*)self);
    return (self);
  }
  
  unsafe internal static std.StlSliceIter* InitSliceIter(std.StlSliceIter* self, std.StlSliceElem* _Pnode, std.Block16Part005* _Plist)
  {
    *(std.StlSliceElem**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlSliceElem* AllocateRbNodes(std.StlRbBase* self, ulong _Count)
  {
    // Each node is 40 (0x28) bytes. For example, 102 nodes make 4080 bytes and go to @new, while
    // 103 make 4120 and go to AllocateAligned.
    ulong _Bytes_3 = _Count * 0x28;
    // 461168601842738790 * 40 = 18446744073709551600, the last product that fits, so larger counts
    // saturate to ulong.MaxValue.
    if (461168601842738790 < _Count)
    {
      _Bytes_3 = ulong.MaxValue;
    }
    void* _Ptr_2;
    if (_Bytes_3 >= 4096)
    {
      _Ptr_2 = AllocateAligned(_Bytes_3);
    }
    else if (_Bytes_3 != 0)
    {
      _Ptr_2 = @new(_Bytes_3);
    }
    else
    {
      _Ptr_2 = null;
    }
    return (std.StlSliceElem*)_Ptr_2;
  }
  
  unsafe internal static void DeallocateRbNodes(std.StlRbBase* self, std.StlSliceElem* _Ptr, ulong _Count)
  {
    // Recomputes the size as _Count * 40. ReleaseSliceElem frees a single element with the same
    // 40-byte size.
    Deallocate(_Ptr, _Count * 0x28);
  }
  
  unsafe internal static std.StlSliceElem** AsSliceElemPtr(std.Layout16Block103* self)
  {
    return (std.StlSliceElem**)self;
  }
  
  unsafe internal static std.StlFreeNode* InitFreeNode(std.StlFreeNode* self, std.StlListNode* _Pnode, std.StlListHead* _Plist)
  {
    *(std.StlListNode**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlListHead* AsListHeadAlt(std.Layout16Block063* self)
  {
    return (std.StlListHead*)self;
  }
  
  unsafe internal static std.StlFreeHead* InitFreeHead(std.StlFreeHead* self, std.StlTreeNode* _Pnode, std.Block16Part004* _Plist)
  {
    *(std.StlTreeNode**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlTreeNode* AllocateTreeNodes(std.StlTreeAlloc* self, ulong _Count)
  {
    // Uses the same 40-byte element size and the same overflow bound as AllocateRbNodes, so one
    // node is 40 bytes and goes to @new.
    ulong _Bytes_4 = _Count * 0x28;
    if (461168601842738790 < _Count)
    {
      _Bytes_4 = ulong.MaxValue;
    }
    void* _Ptr_3;
    if (_Bytes_4 >= 4096)
    {
      _Ptr_3 = AllocateAligned(_Bytes_4);
    }
    else if (_Bytes_4 != 0)
    {
      _Ptr_3 = @new(_Bytes_4);
    }
    else
    {
      _Ptr_3 = null;
    }
    return (std.StlTreeNode*)_Ptr_3;
  }
  
  unsafe internal static void DeallocateTreeNodes(std.StlTreeAlloc* self, std.StlTreeNode* _Ptr, ulong _Count)
  {
    // Rebuilds the size as _Count * 40. ReleaseTreeNode frees a single node with the same 40
    // bytes.
    Deallocate(_Ptr, _Count * 0x28);
  }
  
  unsafe internal static std.Block16Part004* AsTreeHeadAlt(std.Layout16Block102* self)
  {
    return (std.Block16Part004*)self;
  }
  
  unsafe internal static std.StlPtrElem* AllocatePtrElems(std.StlPtrAlloc* self, ulong _Count)
  {
    // Each element is 24 (0x18) bytes. For example, 170 elements make 4080 bytes and go to @new,
    // while 171 make 4104 and go to AllocateAligned.
    ulong _Bytes_5 = _Count * 0x18;
    // 768614336404564650 * 24 = 18446744073709551600, the last product that fits; larger counts
    // saturate.
    if (768614336404564650 < _Count)
    {
      _Bytes_5 = ulong.MaxValue;
    }
    void* _Ptr_4;
    if (_Bytes_5 >= 4096)
    {
      _Ptr_4 = AllocateAligned(_Bytes_5);
    }
    else if (_Bytes_5 != 0)
    {
      _Ptr_4 = @new(_Bytes_5);
    }
    else
    {
      _Ptr_4 = null;
    }
    return (std.StlPtrElem*)_Ptr_4;
  }
  
  unsafe internal static void DeallocatePtrElems(std.StlPtrAlloc* self, std.StlPtrElem* _Ptr, ulong _Count)
  {
    // Rebuilds the size as _Count * 24, matching AllocatePtrElems for the same count.
    Deallocate(_Ptr, _Count * 0x18);
  }
  
  unsafe internal static std.ctp* InitDequeCtl(std.ctp* self, std.StlDequeNode* _Pnode, std.Block16Part014* _Plist)
  {
    *(std.StlDequeNode**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlDequeNode* AllocateDequeNodes(std.StlDequeAlloc* self, ulong _Count)
  {
    // Each node is 232 (0xe8) bytes. For example, 17 nodes make 3944 bytes and go to @new, while
    // 18 make 4176 and go to AllocateAligned.
    ulong _Bytes_6 = _Count * 0xe8;
    // 79511827903920481 * 232 = 18446744073709551592, the largest product that fits; larger counts
    // saturate to ulong.MaxValue.
    if (79511827903920481 < _Count)
    {
      _Bytes_6 = ulong.MaxValue;
    }
    void* _Ptr_5;
    if (_Bytes_6 >= 4096)
    {
      _Ptr_5 = AllocateAligned(_Bytes_6);
    }
    else if (_Bytes_6 != 0)
    {
      _Ptr_5 = @new(_Bytes_6);
    }
    else
    {
      _Ptr_5 = null;
    }
    return (std.StlDequeNode*)_Ptr_5;
  }
  
  unsafe internal static void DeallocateDequeNodes(std.StlDequeAlloc* self, std.StlDequeNode* _Ptr, ulong _Count)
  {
    // Rebuilds the size as _Count * 232. ReleaseDequeNode frees a single node with the same 232
    // bytes.
    Deallocate(_Ptr, _Count * 0xe8);
  }
  
  unsafe internal static std.Block16Part014* AsDequeHeadAlt(std.Layout16Block112* self)
  {
    return (std.Block16Part014*)self;
  }
  
  unsafe internal static std.StlFreeAlloc* InitFreeAlloc(std.StlFreeAlloc* self, std.StlHashEntry* _Pnode, std.StlHashHead* _Plist)
  {
    *(std.StlHashEntry**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlHashHead* AsHashHeadAlt(std.Layout16Block058* self)
  {
    return (std.StlHashHead*)self;
  }
  
  unsafe internal static std.StlPairNode* AllocatePairNodes(std.StlPairAlloc* self, ulong _Count)
  {
    // Each node is 48 (0x30) bytes. For example, 85 nodes make 4080 bytes and go to @new, while 86
    // make 4128 and go to AllocateAligned.
    ulong _Bytes_7 = _Count * 0x30;
    // 384307168202282325 * 48 = 18446744073709551600, the last product that fits; larger counts
    // saturate.
    if (384307168202282325 < _Count)
    {
      _Bytes_7 = ulong.MaxValue;
    }
    void* _Ptr_6;
    if (_Bytes_7 >= 4096)
    {
      _Ptr_6 = AllocateAligned(_Bytes_7);
    }
    else if (_Bytes_7 != 0)
    {
      _Ptr_6 = @new(_Bytes_7);
    }
    else
    {
      _Ptr_6 = null;
    }
    return (std.StlPairNode*)_Ptr_6;
  }
  
  unsafe internal static void DeallocatePairNodes(std.StlPairAlloc* self, std.StlPairNode* _Ptr, ulong _Count)
  {
    // Rebuilds the size as _Count * 48, matching AllocatePairNodes.
    Deallocate(_Ptr, _Count * 0x30);
  }
  
  unsafe internal static std.StlFreeTree* InitFreeTree(std.StlFreeTree* self, std.StlSliceElem* _Pnode, std.Block16Part005* _Plist)
  {
    *(std.StlSliceElem**)(self) = _Pnode;
    return self;
  }
  
  unsafe internal static std.StlListHead* AsFreeHeadAlt(std.Block16Part29* self)
  {
    return (std.StlListHead*)self;
  }
  
  unsafe internal static std.StorageSlot005* AsPtrCtlAlt(std.StorageSlot073* self)
  {
    return (std.StorageSlot005*)self;
  }
  
  unsafe internal static std.Block16Part004* AsPtrHeadAlt2(std.StorageSlot005* self)
  {
    return (std.Block16Part004*)self;
  }
  
  unsafe internal static std.StorageSlot010* AsPtrIterAlt(std.StorageSlot082* self)
  {
    return (std.StorageSlot010*)self;
  }
  
  unsafe internal static std.Block16Part014* AsPtrHeadAlt3(std.StorageSlot010* self)
  {
    return (std.Block16Part014*)self;
  }
  
  unsafe internal static std.StlHashHead* AsTupleHeadAlt(std.Block16Part24* self)
  {
    return (std.StlHashHead*)self;
  }
  
  /// <summary>
  /// ReserveNoOpA and ReserveNoOpB have empty bodies.
  /// </summary>
  unsafe internal static void ReserveNoOpA()
  {
  }
  
  unsafe internal static void ReserveNoOpB()
  {
  }
  
  unsafe internal static e.__l19.NameElement_t* IdentityNameElement(e.__l19.NameElement_t* _Arg)
  {
    return _Arg;
  }
  
  unsafe internal static e.__l19.NameElement_t* IdentityNameElementPtr(e.__l19.NameElement_t* _Ptr)
  {
    return _Ptr;
  }
  
  /// <summary>
  /// Empty body: nothing is freed or destroyed for the element.
  /// </summary>
  unsafe internal static void ReleaseNameElement(std.StlAllocTag* _Alloc, e.__l19.NameElement_t* _Ptr)
  {
  }
  
  unsafe internal static void SwapUintPtrs(uint** _Left, uint** _Right)
  {
    // Exchanges the two pointer values through a temporary. If both arguments address the same
    // slot, that slot keeps its value.
    uint* _Tmp_0 = *(uint**)(_Left);
    *(uint**)(_Left) = *(uint**)(_Right);
    *(uint**)(_Right) = _Tmp_0;
  }
  
  unsafe internal static void SwapFreeMethods(Ogre.SharedPtrFreeMethod* _Left, Ogre.SharedPtrFreeMethod* _Right)
  {
    // Moves the enum values as 4-byte ints, so exactly 4 bytes are read and written at each
    // location.
    Ogre.SharedPtrFreeMethod _Tmp_1 = (Ogre.SharedPtrFreeMethod)(*(int*)(_Left));
    *(int*)(_Left) = *(int*)(_Right);
    *(int*)(_Right) = (int)(_Tmp_1);
  }
  
  unsafe internal static void SwapRecursiveMutexPtrs(boost.recursive_mutex** _Left, boost.recursive_mutex** _Right)
  {
    // Swaps the two mutex pointers themselves; the mutex objects they address are not touched.
    boost.recursive_mutex* _Tmp_2 = *(boost.recursive_mutex**)(_Left);
    *(boost.recursive_mutex**)(_Left) = *(boost.recursive_mutex**)(_Right);
    *(boost.recursive_mutex**)(_Right) = _Tmp_2;
  }
  
  unsafe internal static void SwapMutexRefs(std.StlMutexRef** _Left, std.StlMutexRef** _Right)
  {
    // Exchanges the stored reference pointers through a temporary.
    std.StlMutexRef* _Tmp_3 = *(std.StlMutexRef**)(_Left);
    *(std.StlMutexRef**)(_Left) = *(std.StlMutexRef**)(_Right);
    *(std.StlMutexRef**)(_Right) = _Tmp_3;
  }
  
  unsafe internal static std.StlValueRef* IdentityValueRef(std.StlValueRef* _Val)
  {
    return _Val;
  }
  
  unsafe internal static void SwapGpuSharedParams(Ogre.GpuSharedParameters** _Left, Ogre.GpuSharedParameters** _Right)
  {
    // Swaps the two parameter-block pointers. Only the 8-byte pointer values move.
    Ogre.GpuSharedParameters* _Tmp_4 = *(Ogre.GpuSharedParameters**)(_Left);
    *(Ogre.GpuSharedParameters**)(_Left) = *(Ogre.GpuSharedParameters**)(_Right);
    *(Ogre.GpuSharedParameters**)(_Right) = _Tmp_4;
  }
  
  unsafe internal static void SwapResourcePtrs(Ogre.Resource** _Left, Ogre.Resource** _Right)
  {
    // Swaps the two resource pointers through a temporary; no resource is copied.
    Ogre.Resource* _Tmp_5 = *(Ogre.Resource**)(_Left);
    *(Ogre.Resource**)(_Left) = *(Ogre.Resource**)(_Right);
    *(Ogre.Resource**)(_Right) = _Tmp_5;
  }
  
  unsafe internal static std.StlCmpNode* InitCmpNode(std.StlCmpRef* self, std.StlCmpNode* node, uint* _Keyval)
  {
    // Forwards all three arguments to ConstructUIntSetNode, then returns node rather than self, so
    // callers receive the node just built.
    ConstructUIntSetNode(self, node, _Keyval);
    return node;
  }
  
  unsafe internal static std.StlCmpRef* IdentityCmpRef(std.StlCmpRef* _Arg)
  {
    return _Arg;
  }
  
  unsafe internal static std.StlSizeLimits* IdentitySizeLimits(std.StlSizeLimits* _Val)
  {
    return _Val;
  }
  
  unsafe internal static std.StlSizeLimits* IdentitySizeLimitsAlt(std.StlSizeLimits* _Val)
  {
    return _Val;
  }
  
  unsafe internal static ulong* MaxULongPtr(ulong* _Left, ulong* _Right)
  {
    ulong* _Tmp_6;
    // Compares the two pointees as unsigned values and returns the pointer to the larger one. A
    // tie picks _Left because the test is >=; for example, 5 vs 5 yields _Left and 3 vs 7 yields
    // _Right. The result aliases an input and is not a copy.
    if ((ulong)(*(ulong*)(_Left)) >= (ulong)(*(ulong*)(_Right)))
    {
      _Tmp_6 = _Left;
    }
    else
    {
      _Tmp_6 = _Right;
    }
    return _Tmp_6;
  }
  
  unsafe internal static sbyte* IdentitySBytePtr(sbyte* _Ptr)
  {
    return _Ptr;
  }
  
  unsafe internal static std.StlKeyRef* IdentityKeyRef(std.StlKeyRef* _Val)
  {
    return _Val;
  }
  
  unsafe internal static std.StlKeyRef* IdentityKeyRefAlt(std.StlKeyRef* _Arg)
  {
    return _Arg;
  }
  
  unsafe internal static std.StlCharAlloc* IdentityCharAllocRef(std.StlCharAlloc* _Arg)
  {
    return _Arg;
  }
  
  unsafe internal static ulong MaxElementsFor16(ulong _Count)
  {
    // Returns _Count * 16 as long as _Count is at most 1152921504606846975, whose product
    // 18446744073709551600 still fits; above that it returns ulong.MaxValue. For example, 300
    // returns 4800. The product is computed first but kept only when it has not wrapped.
    ulong _Count_2 = _Count * 0x10;
    ulong _Tmp_7;
    if (1152921504606846975 >= _Count)
    {
      _Tmp_7 = _Count_2;
    }
    else
    {
      _Tmp_7 = ulong.MaxValue;
    }
    _Count_2 = _Tmp_7;
    return _Count_2;
  }
  
  unsafe internal static void* AllocateBytes(ulong _Bytes)
  {
    // Applies the same routing as the count-based allocators but to a byte count passed directly:
    // 4096 bytes and up go to AllocateAligned, 1 to 4095 go to @new, and 0 returns null.
    if (_Bytes >= 4096)
    {
      return AllocateAligned(_Bytes);
    }
    if (_Bytes != 0)
    {
      return @new(_Bytes);
    }
    return null;
  }
  
  unsafe internal static std.StlNodeBase* IdentityNodeBase(std.StlNodeBase* _Val)
  {
    return _Val;
  }
  
  /// <summary>
  /// Empty body: the allocators are not exchanged.
  /// </summary>
  unsafe internal static void NoOpSwapVecAlloc(std.StlVecAlloc* _Left, std.StlVecAlloc* _Right)
  {
  }
  
  unsafe internal static std.StlVecElem* IdentityVecElem(std.StlVecElem* _Val)
  {
    return _Val;
  }
  
  unsafe internal static sbyte* IdentitySBytePtrAlt(sbyte* _Val)
  {
    return _Val;
  }
  
  unsafe internal static std.Layout16Block040* IdentitySliceRoot(std.Layout16Block040* _Val)
  {
    return _Val;
  }
  
  unsafe internal static std.Layout16Block040* IdentitySliceRootAlt(std.Layout16Block040* _Arg)
  {
    return _Arg;
  }
  
  unsafe internal static std.StlRbBase* IdentityRbBase(std.StlRbBase* _Arg)
  {
    return _Arg;
  }
  
  unsafe internal static char* IdentityCharPtr(char* _Ptr)
  {
    return _Ptr;
  }
  
  /// <summary>
  /// NoOpSwapStringAlloc and NoOpSwapCharAlloc leave both arguments untouched.
  /// </summary>
  unsafe internal static void NoOpSwapStringAlloc(std.StlStringAlloc* _Left, std.StlStringAlloc* _Right)
  {
  }
  
  unsafe internal static void NoOpSwapCharAlloc(std.StlCharAlloc* _Left, std.StlCharAlloc* _Right)
  {
  }
  
  unsafe internal static char** IdentityCharPtrRef(char** _Val)
  {
    return _Val;
  }
  
  /// <summary>
  /// Empty body: nothing is released for the pointer slot.
  /// </summary>
  unsafe internal static void ReleaseCharPtr(std.StlStringAlloc* _Alloc, char** _Ptr)
  {
  }
  
  /// <summary>
  /// Copies the char pointer stored at _Src into the slot at _Ptr. Only the 8-byte pointer moves,
  /// so both slots then address the same characters.
  /// </summary>
  unsafe internal static void CopyCharPtr(std.StlStringAlloc* _Alloc, char** _Ptr, char** _Src)
  {
    *(char**)(_Ptr) = *(char**)(_Src);
  }
  
  unsafe internal static sbyte** IdentitySBytePtrRef(sbyte** _Val)
  {
    return _Val;
  }
  
  /// <summary>
  /// Empty body: nothing is released for the pointer slot.
  /// </summary>
  unsafe internal static void ReleaseSBytePtr(std.StlCharAlloc* _Alloc, sbyte** _Ptr)
  {
  }
  
  unsafe internal static std.StlAllocator* IdentityAllocator(std.StlAllocator* _Val)
  {
    return _Val;
  }
  
  /// <summary>
  /// Copies the pointer value at _Src into _Ptr; the bytes it addresses are shared, not duplicated.
  /// </summary>
  unsafe internal static void CopySBytePtr(std.StlCharAlloc* _Alloc, sbyte** _Ptr, sbyte** _Src)
  {
    *(sbyte**)(_Ptr) = *(sbyte**)(_Src);
  }
  
  unsafe internal static std.StlSliceEnd* IdentitySliceEnd(std.StlSliceEnd* _Val)
  {
    return _Val;
  }
  
  /// <summary>
  /// Empty body: no elements in the range are written.
  /// </summary>
  unsafe internal static void NoOpFillNameElements(e.__l19.NameElement_t* _First, e.__l19.NameElement_t* _Last, std.StlAllocTag* _Al)
  {
  }
  
  unsafe internal static void ReleaseListNode(std.StlNodeAlloc* _Al, std.StlListNode* _Ptr)
  {
    // Frees one list node with a fixed size of 0x28 (40) bytes, the same per-node size that the
    // tree and rb allocators use.
    Deallocate(_Ptr, 0x28);
  }
  
  unsafe internal static std.StlListHead* IdentityListHead(std.StlListHead* _Val)
  {
    return _Val;
  }
  
  unsafe internal static void ReleaseTreeNode(std.StlTreeAlloc* _Al, std.StlTreeNode* _Ptr)
  {
    // Frees one tree node as 40 bytes, the size AllocateTreeNodes gives for a count of 1.
    Deallocate(_Ptr, 0x28);
  }
  
  unsafe internal static std.Block16Part004* IdentityTreeHead(std.Block16Part004* _Val)
  {
    return _Val;
  }
  
  unsafe internal static std.Block16Part13* ConstructTreeBase(std.Block16Part13* self, std._Zero_then_variadic_args_t _Tag)
  {
    // Zeroes the first 16 bytes of self through ConstructNodeBase, then returns self under its own
    // type.
    ConstructNodeBase((std.StlNodeBase*)self);
    return (self);
  }
  
  unsafe internal static void ReleaseDequeNode(std.StlDequeAlloc* _Al, std.StlDequeNode* _Ptr)
  {
    // Frees one deque node as 232 bytes, the size AllocateDequeNodes gives for a count of 1.
    Deallocate(_Ptr, 0xe8);
  }
  
  unsafe internal static std.Block16Part014* IdentityDequeHead(std.Block16Part014* _Val)
  {
    return _Val;
  }
  
  /// <summary>
  /// NoOpFillSBytes and NoOpFillUints have empty bodies and write nothing to the range.
  /// </summary>
  unsafe internal static void NoOpFillSBytes(sbyte* _First, sbyte* _Last, std.StlCharAlloc* _Al)
  {
  }
  
  unsafe internal static CPageInfo* IdentityPageInfo(CPageInfo* _Val)
  {
    return _Val;
  }
  
  unsafe internal static void NoOpFillUints(uint* _First, uint* _Last, std.StlMapAlloc* _Al)
  {
  }
  
  unsafe internal static void ReleaseHashEntry(std.StlHashAlloc* _Al, std.StlHashEntry* _Ptr)
  {
    // Frees one hash entry with a fixed size of 40 bytes.
    Deallocate(_Ptr, 0x28);
  }
  
  unsafe internal static std.StlHashHead* IdentityHashHead(std.StlHashHead* _Val)
  {
    return _Val;
  }
  
  unsafe internal static std.Block16Part16* ConstructPtrBase(std.Block16Part16* self, std._Zero_then_variadic_args_t _Tag)
  {
    // Zeroes the first 16 bytes of self through ConstructTaskNode and returns self.
    ConstructTaskNode((std.StlTaskNode*)self);
    return (self);
  }
  
  unsafe internal static void ReleaseStrElem(std.StlStrHead* _Al, std.StlStrElem* _Ptr)
  {
    // Frees one string element with a fixed size of 0x38 (56) bytes.
    Deallocate(_Ptr, 0x38);
  }
  
  unsafe internal static std.StlStrAlloc* IdentityStrAlloc(std.StlStrAlloc* _Val)
  {
    return _Val;
  }
  
  unsafe internal static void ReleaseSliceElem(std.StlRbBase* _Al, std.StlSliceElem* _Ptr)
  {
    // Frees one slice element as 40 bytes, matching DeallocateRbNodes with a count of 1.
    Deallocate(_Ptr, 0x28);
  }
  
  /// <summary>
  /// Returns false for every pair of arguments without reading either one.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  unsafe internal static bool AlwaysFalseRb(std.StlRbBase* _Unused, std.StlRbBase* _Unused2)
  {
    return false;
  }
  
  /// <summary>
  /// NoOpSwapRb and NoOpSwapRbHead have empty bodies, so both arguments stay as they were.
  /// </summary>
  unsafe internal static void NoOpSwapRb(std.StlRbBase* _Left, std.StlRbBase* _Right)
  {
  }
  
  unsafe internal static std.Block16Part005* IdentityRbAlloc(std.Block16Part005* _Val)
  {
    return _Val;
  }
  
  unsafe internal static void NoOpSwapRbHead(std.StlRbHead* _Left, std.StlRbHead* _Right)
  {
  }
  
  unsafe internal static void SwapSliceElemPtrs(std.StlSliceElem** _Left, std.StlSliceElem** _Right)
  {
    // Exchanges the two element pointers through a temporary; the elements themselves do not move.
    std.StlSliceElem* _Tmp_8 = *(std.StlSliceElem**)(_Left);
    *(std.StlSliceElem**)(_Left) = *(std.StlSliceElem**)(_Right);
    *(std.StlSliceElem**)(_Right) = _Tmp_8;
  }
  
  unsafe internal static void SwapULongs(ulong* _Left, ulong* _Right)
  {
    // Exchanges two 64-bit values in place through a temporary.
    ulong _Tmp_9 = (ulong)(*(ulong*)(_Left));
    *(ulong*)(_Left) = (ulong)(*(ulong*)(_Right));
    *(ulong*)(_Right) = _Tmp_9;
  }
  
  unsafe internal static ulong MaxBytesFor2(ulong _Count)
  {
    // Doubles _Count when it is at most long.MaxValue and otherwise returns ulong.MaxValue. For
    // example, 10 returns 20, and long.MaxValue + 1 returns ulong.MaxValue, which is the same size
    // AllocateChars would compute.
    ulong _Count_3 = _Count * 0x2;
    ulong _Tmp_10;
    if (long.MaxValue >= _Count)
    {
      _Tmp_10 = _Count_3;
    }
    else
    {
      _Tmp_10 = ulong.MaxValue;
    }
    _Count_3 = _Tmp_10;
    return _Count_3;
  }
  
  unsafe internal static std.StlOwnerPtr* IdentityOwnerPtr(std.StlOwnerPtr* _Val)
  {
    return _Val;
  }
  
  /// <summary>
  /// NoOpReleaseOwnerPtr, NoOpReleaseWeakPtr and NoOpReleaseDocSetPtr have empty bodies and release
  /// nothing.
  /// </summary>
  unsafe internal static void NoOpReleaseOwnerPtr(std.StlNodeAlloc* _Alloc, std.StlOwnerPtr* _Ptr)
  {
  }
  
  unsafe internal static std.StlWeakPtr* IdentityWeakPtr(std.StlWeakPtr* _Val)
  {
    return _Val;
  }
  
  unsafe internal static void NoOpReleaseWeakPtr(std.StlTreeAlloc* _Alloc, std.StlWeakPtr* _Ptr)
  {
  }
  
  unsafe internal static RaveDocSet** IdentityDocSetPtr(RaveDocSet** _Val)
  {
    return _Val;
  }
  
  unsafe internal static void NoOpReleaseDocSetPtr(std.StlPtrAlloc* _Alloc, RaveDocSet** _Ptr)
  {
  }
  
  unsafe internal static std.StlSharedPtr* IdentitySharedPtr(std.StlSharedPtr* _Val)
  {
    return _Val;
  }

  unsafe internal static std.StlVecRef** IdentityVecRefPtr(std.StlVecRef** _Val)
  {
    return _Val;
  }
  
  /// <summary>
  /// Copies the element-reference pointer at _Src into _Ptr. Both slots then address the same
  /// elements.
  /// </summary>
  unsafe internal static void CopyVecRefPtr(std.StlVecAlloc* _Alloc, std.StlVecRef** _Ptr, std.StlVecRef** _Src)
  {
    *(std.StlVecRef**)(_Ptr) = *(std.StlVecRef**)(_Src);
  }
  
  unsafe internal static void SwapSBytes(sbyte* _Left, sbyte* _Right)
  {
    // Swaps two single bytes through a temporary, so only one byte at each address changes.
    sbyte _Tmp_11 = *( _Left);
    *( _Left) = *( _Right);
    *( _Right) = _Tmp_11;
  }
}
