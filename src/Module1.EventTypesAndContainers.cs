internal unsafe partial class Module1
{
    /// <summary>
    /// Delegates to WxStringIsSameAs with the third argument fixed to true. WxStringNotEquals below
    /// passes the same argument and negates the result, so for any pair exactly one of the two
    /// returns true.
    /// </summary>
    internal static bool WxStringEquals(wxString* s1, wxString* s2)
    {
        return WxStringIsSameAs(s1, s2, true);
    }

    /// <summary>
    /// Exact negation of WxStringEquals with the same fixed third argument. Changing the flag in
    /// only one of the pair would let both report true, or both false, for the same strings.
    /// </summary>
    internal static bool WxStringNotEquals(wxString* s1, wxString* s2)
    {
        return !WxStringIsSameAs(s1, s2, true);
    }

    /// <summary>
    /// Orders strings by the sign of WxStringCmp: a negative result means s1 sorts first. Equal
    /// strings give false in both directions, which is what sorted containers expect of a less-than
    /// test.
    /// </summary>
    internal static bool WxStringLess(wxString* s1, wxString* s2)
    {
        return WxStringCmp(s1, s2) < 0;
    }

    /// <summary>
    /// Follows the destructor-with-flags pattern. The string's contents are always torn down, but
    /// the 48-byte block itself is freed only when bit 0 of flags is set. With flags 0 the storage
    /// stays with the caller, for example an array slot or an embedded member. With flags 1 it is
    /// released.
    /// </summary>
    internal static void* ReleaseWxString(wxString* self, uint flags)
    {
        WxStringDestroy(self);
        // Only the lowest bit is tested; any other bits in flags are ignored here.
        if ((flags & 1U) != 0U)
            delete(self, 48UL);
        // The original address is returned even when the block was just freed. A caller that
        // passed bit 0 may compare this pointer but must not dereference it.
        return self;
    }

    /// <summary>
    /// Ignores both capacities and always answers false. Any caller that asks whether to shrink
    /// from old to new capacity is told no, whatever the sizes.
    /// </summary>
    internal static bool never_shrink(ulong oldCapacity, ulong newCapacity)
    {
        return false;
    }

    /// <summary>
    /// Reads the first byte of the object as a flag: zero gives false, and any nonzero value gives
    /// true.
    /// </summary>
    internal static bool ReadBoolFlag(CVueCommon* self)
    {
        return *(byte*)self != 0;
    }

    /// <summary>
    /// Stores the code in the shared static fieryVueExitCode. A later call overwrites an earlier
    /// one, so only the last value set is kept.
    /// </summary>
    internal static void SetFieryVueExitCode(int code)
    {
        fieryVueExitCode = code;
    }

    /// <summary>
    /// Each Init…EventType method below takes a fresh id from wxNewEventType and stores it in its
    /// static field. Running one twice replaces the id. Any handler bound or event built with the
    /// old value would then no longer match events using the new one, so each should run once
    /// before the field is used.
    /// </summary>
    internal static void InitCustomAccelEventType()
    {
        // The id is not a fixed constant; it depends on how many event types were handed out
        // before this call.
        wxEVT_CUSTOMACCEL = wxNewEventType();
    }

    internal static void InitShowConstraintMessageEventType()
    {
        wxEVT_SHOWCONSTRAINTMESSAGE = wxNewEventType();
    }

    internal static void InitRefreshViewEventType()
    {
        wxEVT_REFRESHVIEW = wxNewEventType();
    }

    internal static void InitDocListClearEventType()
    {
        wxEVT_DOCLISTCLEAR = wxNewEventType();
    }

    internal static void InitDocListUpdateEventType()
    {
        wxEVT_DOCLISTUPDATE = wxNewEventType();
    }

    internal static void InitLayoutChangedEventType()
    {
        wxEVT_LYTCHANGED = wxNewEventType();
    }

    internal static void InitPageNavigationEventType()
    {
        wxEVT_PAGENAVIGATION = wxNewEventType();
    }

    internal static void InitPageScrollEventType()
    {
        wxEVT_PAGESCROLL = wxNewEventType();
    }

    internal static void InitDocListDestroyEventType()
    {
        wxEVT_DOCLISTDESTROY = wxNewEventType();
    }

    internal static void InitViewSettingsChangedEventType()
    {
        wxEVT_VIEWSETTINSCHANGED = wxNewEventType();
    }

    /// <summary>
    /// Start, end and cancel of a conversion each get their own id. Handlers can therefore tell the
    /// three apart only by comparing against the matching field.
    /// </summary>
    internal static void InitStartConvertEventType()
    {
        wxEVT_STARTCONVERT = wxNewEventType();
    }

    internal static void InitEndConvertEventType()
    {
        wxEVT_ENDCONVERT = wxNewEventType();
    }

    internal static void InitCancelConvertEventType()
    {
        wxEVT_CANCELCONVERT = wxNewEventType();
    }

    internal static void InitProcessDocEventType()
    {
        wxEVT_PROCESSDOC = wxNewEventType();
    }

    internal static void InitProcessBitmapsEventType()
    {
        wxEVT_PROCESSBMPS = wxNewEventType();
    }

    internal static void InitPrinterChangedEventType()
    {
        wxEVT_PRINTERCHANGED = wxNewEventType();
    }

    internal static void InitDocSettingsUpdateEventType()
    {
        wxEVT_DOCSETTINGSUPDATE = wxNewEventType();
    }

    internal static void InitCancelDocsEventType()
    {
        wxEVT_CANCELDOCS = wxNewEventType();
    }

    internal static void InitFierySChangedEventType()
    {
        wxEVT_FIERYSCHANGED = wxNewEventType();
    }

    /// <summary>
    /// Same pattern: one new id per call, stored in its own static field.
    /// </summary>
    internal static void InitDocListDeleteSelectedPagesEventType()
    {
        wxEVT_DOCLISTDELETESELECTEDPAGES = wxNewEventType();
    }

    /// <summary>
    /// The cut, copy and paste selection events get three separate ids from three separate calls.
    /// </summary>
    internal static void InitCutSelectionEventType()
    {
        wxEVT_CUT_CURRENTSELECTION = wxNewEventType();
    }

    internal static void InitCopySelectionEventType()
    {
        wxEVT_COPY_CURRENTSELECTION = wxNewEventType();
    }

    internal static void InitPasteSelectionEventType()
    {
        wxEVT_PASTE_CURRENTSELECTION = wxNewEventType();
    }

    /// <summary>
    /// The insert-section-break, insert-tab and remove-section-break ids are assigned one call
    /// each, like the others.
    /// </summary>
    internal static void InitInsertSectionBreakEventType()
    {
        wxEVT_INSERT_SECTION_BREAK = wxNewEventType();
    }

    internal static void InitInsertTabEventType()
    {
        wxEVT_INSERT_TAB = wxNewEventType();
    }

    internal static void InitRemoveSectionBreakEventType()
    {
        wxEVT_REMOVE_SECTION_BREAK = wxNewEventType();
    }

    /// <summary>
    /// Reinterprets the container as the tree layout and clears its nodes through ClearTreeNodes.
    /// It relies on the two types sharing the same layout at the start.
    /// </summary>
    internal static void ResetDyeContainer(std.dye* self)
    {
        ClearTreeNodes((std.Layout16Block051*)self);
    }

    /// <summary>
    /// Same destroy-then-maybe-free pattern as ReleaseWxString, with an 88-byte block.
    /// UIGroupDestroy always runs; delete runs only when bit 0 of flags is set.
    /// </summary>
    internal static void* ReleaseUIGroup(UIGroup* self, uint flags)
    {
        UIGroupDestroy(self);
        if ((flags & 1U) != 0U)
            delete(self, 88UL);
        // Returned even when freed above; callers must treat it as dangling in that case.
        return self;
    }

    /// <summary>
    /// Destroys the parser, then frees its 8-byte block only when bit 0 of flags is set. The
    /// returned pointer is the same address in both cases.
    /// </summary>
    internal static void* ReleaseCmdLineParser(wxCmdLineParser* self, uint flags)
    {
        wxCmdLineParserDestroy(self);
        if ((flags & 1U) != 0U)
            delete(self, 8UL);
        return self;
    }

    /// <summary>
    /// Both readers share ReadVersion and differ only in which version kind they ask for. This one
    /// requests FILE_VERSION from the given file.
    /// </summary>
    internal static char* ReadFileVersionPrimary(ReadFileVersion* self, char* file)
    {
        return ReadVersion(self, file, ReadFileVersion.TypeOfVersion.FILE_VERSION);
    }

    /// <summary>
    /// Same as ReadFileVersionPrimary but selects FIERY_SAVE_VERSION. The returned character
    /// pointer comes straight from ReadVersion.
    /// </summary>
    internal static char* ReadFileVersionSecondary(ReadFileVersion* self, char* file)
    {
        return ReadVersion(self, file, ReadFileVersion.TypeOfVersion.FIERY_SAVE_VERSION);
    }

    /// <summary>
    /// An iterator here is a single element pointer in its first 8 bytes. Two iterators differ
    /// exactly when those pointers differ; no other state is compared.
    /// </summary>
    internal static bool PageIteratorNotEquals(std.Block8Part093* self, std.Block8Part093* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Yields the element pointer held by the iterator; it does not copy the element.
    /// </summary>
    internal static CPageInfo* PageIteratorDereference(std.Block8Part093* self)
    {
        return *(CPageInfo**)self;
    }

    /// <summary>
    /// Elements are 56 bytes apart, so position 2 lands 112 bytes past the buffer start held in the
    /// vector's first word. There is no bounds check: any position past the current size still
    /// yields an address.
    /// </summary>
    internal static CPageInfo* PageAtOffset(std.PageVector* self, ulong _Pos)
    {
        return (CPageInfo*)(*(byte**)self + _Pos * 56UL);
    }

    /// <summary>
    /// Copies the vector's first word (its element buffer start) into the iterator. The result
    /// points at element 0, or holds whatever that word contains when the vector is empty.
    /// </summary>
    internal static std.Block8Part103* CopyPageIterator(std.PageVector* self, std.Block8Part103* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Reads the owning vector from the first word of self, which AssignIteratorOwner sets. It then
    /// value-initialises _Count CPageInfo objects starting at _Dest, using that vector as the
    /// allocator. AssignIteratorOwner must run first, or a stale pointer is used.
    /// </summary>
    internal static CPageInfo* CopyPagesToRange(std.ap.__l2.dxb* self, CPageInfo* _Dest, ulong _Count)
    {
        std.PageVector* vector = *(std.PageVector**)self;
        // The tag object only selects the value-initialising overload of ValueConstructPages; it
        // carries no data.
        std.ValueInitTag tag = new std.ValueInitTag();
        return ValueConstructPages(_Dest, _Count, (std.PageAllocator*)vector, tag);
    }

    /// <summary>
    /// Records which vector later helpers such as CopyPagesToRange should use, and returns self so
    /// the call can be chained.
    /// </summary>
    internal static std.ap.__l2.dxb* AssignIteratorOwner(std.ap.__l2.dxb* self, std.PageVector* _This)
    {
        *(std.PageVector**)self = _This;
        return self;
    }

    /// <summary>
    /// Each Clear… wrapper forwards to the shared ClearVector, so clearing behaviour is whatever
    /// that helper does for the given layout.
    /// </summary>
    internal static void ClearPageContainer(std.PageVector* self)
    {
        ClearVector(self);
    }

    /// <summary>
    /// Like the page iterator, a node iterator is compared only by the node pointer in its first
    /// word.
    /// </summary>
    internal static bool NodeIteratorNotEquals(std.Layout8Block120* self, std.Layout8Block120* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Takes the node pointer from the iterator and steps 32 bytes in, where the stored value
    /// begins. For a node at address A, the value is at A + 32. This offset matches every other
    /// Get…HeadValue and Get…TailValue helper in this class.
    /// </summary>
    internal static std.dyx* GetNodeHeadValue(std.dyw* self)
    {
        return (std.dyx*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Duplicates the node pointer from the container view into the iterator, producing an iterator
    /// on the same node.
    /// </summary>
    internal static std.dyw* CopyNodeIterator(std.dyy* self, std.dyw* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Compares list iterators by their first word, the node pointer, only.
    /// </summary>
    internal static bool ListIteratorNotEquals(std.Layout8Block119* self, std.Layout8Block119* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Value address is the node address plus 32, the same node layout as GetNodeHeadValue.
    /// </summary>
    internal static std.dza* GetListHeadValue(std.dyz* self)
    {
        return (std.dza*)(*(long*)self + 32L);
    }

    internal static std.dyz* CopyListIterator(std.dzb* self, std.dyz* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Appends the pointer that _Val points to, not _Val itself, through LayoutVectorAppend.
    /// </summary>
    internal static void AddLayoutPointer(std.LayoutVector* self, CLayout** _Val)
    {
        LayoutVectorAppend(self, _Val);
    }

    /// <summary>
    /// Slots here are 8 bytes, one pointer each, so _Pos 3 is 24 bytes past the buffer start. There
    /// is no range check.
    /// </summary>
    internal static std.dwo* LayoutAtOffset(std.dzf* self, ulong _Pos)
    {
        return (std.dwo*)(*(byte**)self + _Pos * 8UL);
    }

    internal static void ClearLayoutList(std.dzk* self)
    {
        ClearVector(self);
    }

    /// <summary>
    /// Tree iterators compare by the node pointer in their first word.
    /// </summary>
    internal static bool TreeIteratorNotEquals(std.dxh* self, std.dxh* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Same 32-byte node header as the list and map nodes: the key/value pair starts at node + 32.
    /// </summary>
    internal static std.dzp* GetTreeHeadValue(std.dzo* self)
    {
        return (std.dzp*)(*(long*)self + 32L);
    }

    internal static std.dzo* CopyTreeIterator(std.Layout16Block050* self, std.dzo* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Map iterators compare by the node pointer in their first word.
    /// </summary>
    internal static bool MapIteratorNotEquals(std.Layout8Block129* self, std.Layout8Block129* _Right)
    {
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Returns the address of the stored pair, node + 32, for the node this iterator holds.
    /// </summary>
    internal static std.dzv* GetMapHeadValue(std.dzu* self)
    {
        return (std.dzv*)(*(long*)self + 32L);
    }

    internal static std.dzu* CopyMapIterator(std.Layout16Block002* self, std.dzu* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static void ClearTuContainer(std.tu* self)
    {
        ClearVector(self);
    }

    internal static void ClearDxtContainer(std.dxt* self)
    {
        ClearVector(self);
    }

    internal static void ClearBnhContainer(std.bnh* self)
    {
        ClearVector(self);
    }

    /// <summary>
    /// Performs the assignment through AssignPointerVector on both sides, viewed as hash roots. It
    /// returns self so assignments can be chained.
    /// </summary>
    internal static std.ng* AssignNgContainer(std.ng* self, std.ng* _Right)
    {
        AssignPointerVector((std.StlHashRoot*)self, (std.StlHashRoot*)_Right);
        return self;
    }

    /// <summary>
    /// Appends a copy of the string through StringVectorAppend; the vector's elements are 48-byte
    /// wxString slots.
    /// </summary>
    internal static void AddStringToList(std.StringVector* self, wxString* _Val)
    {
        StringVectorAppend(self, _Val);
    }

    /// <summary>
    /// Uses the string-specific clear rather than ClearVector, so each element gets its string
    /// cleanup.
    /// </summary>
    internal static void ClearStringList(std.StringVector* self)
    {
        ClearStringVector(self);
    }

    /// <summary>
    /// Each Release…Nodes method reinterprets its container as the matching tree type and hands it
    /// to DestroyTree. The cast pairs must stay in step with the layouts or the wrong structure is
    /// torn down.
    /// </summary>
    internal static void ReleaseEakNodes(std.StorageSlot119* self)
    {
        DestroyTree((std.StorageSlot102*)self);
    }

    internal static void ReleaseEalNodes(std.StorageSlot111* self)
    {
        DestroyTree((std.StorageSlot091*)self);
    }

    internal static void ReleaseEamNodes(std.StorageSlot121* self)
    {
        DestroyTree((std.StorageSlot104*)self);
    }

    internal static void ReleaseEanNodes(std.StorageSlot120* self)
    {
        DestroyTree((std.StorageSlot103*)self);
    }

    internal static void ReleaseEaoNodes(std.StorageSlot109* self)
    {
        DestroyTree((std.StorageSlot089*)self);
    }

    internal static void ReleaseEapNodes(std.StorageSlot108* self)
    {
        DestroyTree((std.StorageSlot088*)self);
    }

    /// <summary>
    /// The Identity… helpers return their argument unchanged; they exist so callers can pass a
    /// value through a uniform accessor.
    /// </summary>
    internal static CVueFieryRegistryInfo* IdentityRegistryInfo(CVueFieryRegistryInfo* _Val)
    {
        return _Val;
    }

    internal static CWXAccelerator* IdentityAccelerator(CWXAccelerator* _Val)
    {
        return _Val;
    }

    internal static std.dzv* IdentityDzvIterator(std.dzv* _Val)
    {
        return _Val;
    }

    internal static std.dzp* IdentityDzpIterator(std.dzp* _Val)
    {
        return _Val;
    }

    internal static std.dza* IdentityDzaIterator(std.dza* _Val)
    {
        return _Val;
    }

    internal static std.dyx* IdentityDyxIterator(std.dyx* _Val)
    {
        return _Val;
    }

    internal static std.dyp* IdentityDypIterator(std.dyp* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// True exactly when both iterators hold the same element pointer. This is the negation of
    /// PageIteratorNotEquals.
    /// </summary>
    internal static bool PageIteratorEquals(std.Block8Part093* self, std.Block8Part093* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Steps one CPageInfo forward by adding 56 bytes, the same stride as PageAtOffset. Advancing
    /// from element k therefore lands on element k + 1. There is no end check, so advancing past
    /// the last element yields the end address and beyond.
    /// </summary>
    internal static std.Block8Part093* AdvancePageIterator(std.Block8Part093* self)
    {
        *(long*)self += 56L;
        return self;
    }

    /// <summary>
    /// Stores only the element pointer; the container argument is accepted but not recorded.
    /// </summary>
    internal static std.Block8Part103* InitPageIterator(std.Block8Part103* self, CPageInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(CPageInfo**)self = _Parg;
        return self;
    }

    /// <summary>
    /// The vector's first word is its element-array pointer, so reinterpreting self yields the
    /// address of that word.
    /// </summary>
    internal static CPageInfo** GetPageArrayPointer(std.Block24Part034* self)
    {
        return (CPageInfo**)self;
    }

    internal static CPageInfo** GetPageArrayPointerAlt(std.Block24Part034* self)
    {
        return (CPageInfo**)self;
    }

    internal static std.Block24Part113* CastToPageVectorBase(std.Block24Part034* self)
    {
        return (std.Block24Part113*)self;
    }

    internal static CPageInfo* CopyPagesFromRange(std.PageVector* self, CPageInfo* _Dest, ulong _Count)
    {
        std.ValueInitTag tag = new std.ValueInitTag();
        return ValueConstructPages(_Dest, _Count, (std.PageAllocator*)self, tag);
    }

    /// <summary>
    /// Largest element count for 56-byte pages. ulong.MaxValue is 18446744073709551615, and divided
    /// by 56 it truncates to 329406144173384850, so count times 56 cannot wrap.
    /// GetPageAllocatorMaxCount returns the same figure.
    /// </summary>
    internal static ulong GetPageMaxSize(std.PageVector* self)
    {
        return 329406144173384850UL;
    }

    /// <summary>
    /// Frees the block held in the first word as a 96-byte node.
    /// </summary>
    internal static void ReleasePageNodes(std.Layout16Block083* self)
    {
        Deallocate(*(void**)self, 96UL);
    }

    internal static bool NodeIteratorEquals(std.Layout8Block120* self, std.Layout8Block120* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Clears the node pointer held by the iterator through ClearNodePointer and returns self for
    /// chaining.
    /// </summary>
    internal static std.dyw* ClearNodeContainer(std.dyw* self)
    {
        ClearNodePointer((std.efd*)self);
        return self;
    }

    internal static std.dyx* GetNodeHeadPointer(std.dyw* self)
    {
        return (std.dyx*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Only the node pointer is stored; the list argument is not kept.
    /// </summary>
    internal static std.dyw* InitNodeIterator(std.dyw* self, std.ebf* _Pnode, std.ebg* _Plist)
    {
        *(std.ebf**)self = _Pnode;
        return self;
    }

    internal static std.ebf** GetNodeArrayPointer(std.Layout16Block056* self)
    {
        return (std.ebf**)self;
    }

    internal static std.ebg* CastToNodeListBase(std.Layout16Block056* self)
    {
        return (std.ebg*)self;
    }

    /// <summary>
    /// Frees the node in the first word as 48 bytes, the list node size also used by
    /// ReleaseNodeNode.
    /// </summary>
    internal static void ReleaseNodeBuffer48(std.Layout16Block056* self)
    {
        Deallocate(*(void**)self, 48UL);
    }

    /// <summary>
    /// Reads the first word and returns it as a pointer to the link stored there. It dereferences
    /// once, unlike GetNodeArrayPointer, which only reinterprets self.
    /// </summary>
    internal static std.ebf** GetNodeHeadLink(std.dyy* self)
    {
        return *(std.ebf***)self;
    }

    internal static bool ListIteratorEquals(std.Layout8Block119* self, std.Layout8Block119* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Same as ClearNodeContainer but for list iterators, viewed through their own pointer type.
    /// </summary>
    internal static std.dyz* ClearListContainer(std.dyz* self)
    {
        ClearNodePointer((std.eff*)self);
        return self;
    }

    internal static std.dza* GetListHeadPointer(std.dyz* self)
    {
        return (std.dza*)(*(long*)self + 32L);
    }

    internal static std.dyz* InitListIterator(std.dyz* self, std.ebj* _Pnode, std.ebk* _Plist)
    {
        *(std.ebj**)self = _Pnode;
        return self;
    }

    internal static std.ebj** GetListArrayPointer(std.Layout16Block055* self)
    {
        return (std.ebj**)self;
    }

    internal static std.ebk* CastToListBase(std.Layout16Block055* self)
    {
        return (std.ebk*)self;
    }

    internal static void ReleaseListBuffer48(std.Layout16Block055* self)
    {
        // List nodes are 48 bytes; the size passed must match the allocation.
        Deallocate(*(void**)self, 48UL);
    }

    internal static std.ebj** GetListHeadLink(std.dzb* self)
    {
        return *(std.ebj***)self;
    }

    /// <summary>
    /// Tree node payload also starts 32 bytes into the node.
    /// </summary>
    internal static std.ebo* GetTreeNodeHead(std.ebn* self)
    {
        return (std.ebo*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Frees the node in the first word as 128 bytes, the same size ReleaseTreeNode uses.
    /// </summary>
    internal static void ReleaseTreeBuffer128(std.Layout16Block114* self)
    {
        Deallocate(*(void**)self, 128UL);
    }

    internal static CLayout*** GetLayoutArrayPointer(std.Block24Part031* self)
    {
        return (CLayout***)self;
    }

    internal static std.LayoutAllocator* CastToLayoutVectorBase(std.Block24Part031* self)
    {
        return (std.LayoutAllocator*)self;
    }

    /// <summary>
    /// Largest count of 8-byte layout pointers. ulong.MaxValue divided by 8 is 2305843009213693951,
    /// so count times 8 stays within range.
    /// </summary>
    internal static ulong GetLayoutMaxSize(std.LayoutVector* self)
    {
        return 2305843009213693951UL;
    }

    internal static CLayout** AllocateLayoutArray(std.LayoutAllocator* self, ulong _Count)
    {
        ulong size = _Count * 8UL;
        // A count above the maximum would make count times 8 wrap to a small number. The size is
        // forced to ulong.MaxValue so an undersized block is never requested.
        if (2305843009213693951UL < _Count)
            size = ulong.MaxValue;
        void* memory;
        // The 4096-byte threshold splits requests between the aligned allocator and plain @new.
        if (size >= 4096UL)
            memory = AllocateAligned(size);
        else if (size != 0UL)
            memory = @new(size);
        else
            memory = null;
        return (CLayout**)memory;
    }

    /// <summary>
    /// Uses the same 8-byte element size as AllocateLayoutArray, so the byte count handed back
    /// matches the one requested.
    /// </summary>
    internal static void FreeLayoutArray(std.LayoutAllocator* self, CLayout** _Ptr, ulong _Count)
    {
        Deallocate(_Ptr, _Count * 8UL);
    }

    internal static std.dwo** GetDwoArrayPointer(std.Block24Part085* self)
    {
        return (std.dwo**)self;
    }

    internal static std.dwo** GetDwoArrayPointerAlt(std.Block24Part085* self)
    {
        return (std.dwo**)self;
    }

    /// <summary>
    /// Ignores _Al and returns self; no allocator state is copied.
    /// </summary>
    internal static std.TonerAllocator* IdentityAllocator(std.TonerAllocator* self, std.TonerAllocator* _Al)
    {
        return self;
    }

    internal static FieryTonerInfo** GetTonerInfoArrayPointer(std.Block24Part036* self)
    {
        return (FieryTonerInfo**)self;
    }

    internal static FieryTonerInfo** GetTonerInfoArrayPointerAlt(std.Block24Part036* self)
    {
        return (FieryTonerInfo**)self;
    }

    internal static std.TonerAllocator* CastToTonerAllocatorBase(std.Block24Part036* self)
    {
        return (std.TonerAllocator*)self;
    }

    internal static std.TrayAllocator* IdentityTrayAllocator(std.TrayAllocator* self, std.TrayAllocator* _Al)
    {
        return self;
    }

    internal static FieryTrayInfo** GetTrayInfoArrayPointer(std.Block24Part037* self)
    {
        return (FieryTrayInfo**)self;
    }

    internal static FieryTrayInfo** GetTrayInfoArrayPointerAlt(std.Block24Part037* self)
    {
        return (FieryTrayInfo**)self;
    }

    internal static std.TrayAllocator* CastToTrayAllocatorBase(std.Block24Part037* self)
    {
        return (std.TrayAllocator*)self;
    }

    /// <summary>
    /// True exactly when both tree iterators hold the same node pointer.
    /// </summary>
    internal static bool TreeNodeIteratorEquals(std.dxh* self, std.dxh* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static std.dzp* GetTreeNodeHeadValue(std.dzo* self)
    {
        return (std.dzp*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Only the node pointer is stored; the list argument is not kept.
    /// </summary>
    internal static std.dzo* InitTreeNodeIterator(std.dzo* self, std.ece* _Pnode, std.Block16Part015* _Plist)
    {
        *(std.ece**)self = _Pnode;
        return self;
    }

    internal static std.ece** GetTreeNodeArrayPointer(std.Layout16Block113* self)
    {
        return (std.ece**)self;
    }

    internal static std.Block16Part015* CastToTreeNodeListBase(std.Layout16Block113* self)
    {
        return (std.Block16Part015*)self;
    }

    /// <summary>
    /// Reinterprets the tree base as the string comparer, so WxStringLessThan orders the keys of
    /// this tree.
    /// </summary>
    internal static std.StringLessComparer* CastToTreeNodeBase(std.Layout16Block113* self)
    {
        return (std.StringLessComparer*)self;
    }

    /// <summary>
    /// Tree nodes of this layout are 96 bytes, the same as ReleaseTreeNodeNode.
    /// </summary>
    internal static void ReleaseTreeNodeBuffer96(std.Layout16Block113* self)
    {
        Deallocate(*(void**)self, 96UL);
    }

    /// <summary>
    /// Writes the node found by FindStringMapNode into the result iterator's first word and returns
    /// the result. Callers compare it against an end iterator with the Equals/NotEquals helpers.
    /// </summary>
    internal static std.dzo* FindMapEntryByKey(std.Layout16Block050* self, std.dzo* result, wxString* _Keyval)
    {
        *(void**)result = FindStringMapNode(self, _Keyval);
        return result;
    }

    internal static bool MapIteratorEquals(std.Layout8Block129* self, std.Layout8Block129* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    /// <summary>
    /// Clears the map iterator's node pointer through ClearNodePointer and returns self.
    /// </summary>
    internal static std.dzu* ClearMapContainer(std.dzu* self)
    {
        ClearNodePointer((std.efu*)self);
        return self;
    }

    internal static std.dzv* GetMapHeadPointer(std.dzu* self)
    {
        return (std.dzv*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Only the node pointer is stored; the list argument is not kept.
    /// </summary>
    internal static std.dzu* InitMapIterator(std.dzu* self, std.ecn* _Pnode, std.eco* _Plist)
    {
        *(std.ecn**)self = _Pnode;
        return self;
    }

    internal static std.ecn** GetMapArrayPointer(std.Layout16Block065* self)
    {
        return (std.ecn**)self;
    }

    internal static std.eco* CastToMapListBase(std.Layout16Block065* self)
    {
        return (std.eco*)self;
    }

    internal static void ReleaseMapBuffer48(std.Layout16Block065* self)
    {
        // Map list nodes are 48 bytes, the same as ReleaseMapNode.
        Deallocate(*(void**)self, 48UL);
    }

    internal static std.ecn** GetMapHeadLink(std.Layout16Block002* self)
    {
        return *(std.ecn***)self;
    }

    internal static std.bte** GetBteArrayPointer(std.Layout16Block066* self)
    {
        return (std.bte**)self;
    }

    /// <summary>
    /// Frees the node in the first word as 72 bytes, the same size ReleaseBteNode uses.
    /// </summary>
    internal static void ReleaseBteBuffer72(std.Layout16Block066* self)
    {
        Deallocate(*(void**)self, 72UL);
    }

    /// <summary>
    /// Steps 8 bytes into the node that self points to, giving the address of its second pointer
    /// field. GetBteThirdPointer uses 16 for the third.
    /// </summary>
    internal static std.bte** GetBteSecondPointer(std.Layout16Block003* self)
    {
        return (std.bte**)(*(long*)self + 8L);
    }

    internal static std.bte** GetBteThirdPointer(std.Layout16Block003* self)
    {
        return (std.bte**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Returns the stored node pointer itself, which is also the address of its first pointer
    /// field.
    /// </summary>
    internal static std.bte** GetBteFirstPointer(std.Layout16Block003* self)
    {
        return *(std.bte***)self;
    }

    internal static std.StlMapAlloc* CastToUIntAllocatorBase(std.Block24Part089* self)
    {
        return (std.StlMapAlloc*)self;
    }

    internal static std.StlMapAlloc* IdentityUIntAllocator(std.StlMapAlloc* self, std.StlMapAlloc* _Al)
    {
        return self;
    }

    /// <summary>
    /// Strict less-than over WxStringCmp: equal keys compare false both ways, so a tree keyed by it
    /// treats them as one key.
    /// </summary>
    internal static bool WxStringLessThan(std.StringLessComparer* self, wxString* _Left, wxString* _Right)
    {
        return WxStringCmp(_Left, _Right) < 0;
    }

    /// <summary>
    /// ulong.MaxValue divided by 4 is 4611686018427387903, the largest count of 4-byte values whose
    /// byte size does not wrap.
    /// </summary>
    internal static ulong UIntVectorMaxSize(std.UIntVector* self)
    {
        return 4611686018427387903UL;
    }

    internal static std.ecx* IdentityEcxAllocator(std.ecx* self, std.ecx* _Al)
    {
        return self;
    }

    internal static uint* AllocateUintArray(std.StlMapAlloc* self, ulong _Count)
    {
        ulong size = _Count * 4UL;
        // A count past the maximum forces the largest size rather than letting count times 4 wrap.
        if (4611686018427387903UL < _Count)
            size = ulong.MaxValue;
        void* memory;
        if (size >= 4096UL)
            memory = AllocateAligned(size);
        else if (size != 0UL)
            memory = @new(size);
        else
            memory = null;
        return (uint*)memory;
    }

    /// <summary>
    /// Orders keys by the sign of StdStringCompare; equal keys compare false in both directions.
    /// </summary>
    internal static bool StdStringLessThan(std.StdStringLessComparer* self, std.StlKeyRef* _Left, std.StlKeyRef* _Right)
    {
        return StdStringCompare(_Left, _Right) < 0;
    }

    internal static std.eda* IdentityEdaAllocator(std.eda* self, std.eda* _Al)
    {
        return self;
    }

    internal static std.edc** GetEdcArrayPointer(std.Block24Part088* self)
    {
        return (std.edc**)self;
    }

    internal static std.edc** GetEdcArrayPointerAlt(std.Block24Part088* self)
    {
        return (std.edc**)self;
    }

    internal static std.eda* CastToEdaBase(std.Block24Part088* self)
    {
        return (std.eda*)self;
    }

    internal static wxString** GetWxStringArrayPointer(std.Block24Part091* self)
    {
        return (wxString**)self;
    }

    internal static wxString** GetWxStringArrayPointerAlt(std.Block24Part091* self)
    {
        return (wxString**)self;
    }

    internal static std.StringAllocator* CastToStringAllocatorBase(std.Block24Part091* self)
    {
        return (std.StringAllocator*)self;
    }

    /// <summary>
    /// Copy-constructs the strings from _First up to _Last into _Dest, with the vector acting as
    /// the allocator.
    /// </summary>
    internal static void CopyStringRange(std.StringVector* self, wxString* _First, wxString* _Last, wxString* _Dest)
    {
        CopyConstructStrings(_First, _Last, _Dest, (std.StringAllocator*)self);
    }

    internal static ulong GetStringMaxSize(std.StringVector* self)
    {
        // ulong.MaxValue divided by 48 truncates to 384307168202282325, matching the 48-byte
        // wxString slot used by the allocator below.
        return 384307168202282325UL;
    }

    internal static wxString* AllocateWxStringArray(std.StringAllocator* self, ulong _Count)
    {
        ulong size = _Count * 48UL;
        // Guards the count times 48 product against wrapping by forcing the maximum size.
        if (384307168202282325UL < _Count)
            size = ulong.MaxValue;
        void* memory;
        if (size >= 4096UL)
            memory = AllocateAligned(size);
        else if (size != 0UL)
            memory = @new(size);
        else
            memory = null;
        return (wxString*)memory;
    }

    /// <summary>
    /// Frees count times 48 bytes, matching AllocateWxStringArray.
    /// </summary>
    internal static void FreeWxStringArray(std.StringAllocator* self, wxString* _Ptr, ulong _Count)
    {
        Deallocate(_Ptr, _Count * 48UL);
    }

    /// <summary>
    /// The buffer's data pointer is the first field of the Data block.
    /// </summary>
    internal static sbyte* GetDataBufferPointer(wxScopedCharBuffer.Data* self)
    {
        return *(sbyte**)self;
    }

    /// <summary>
    /// Deliberately empty; the allocator argument is not stored.
    /// </summary>
    internal static void IgnoreAllocator(std.StlEmptyTag* self, std.StlStringAlloc* _Al)
    {
    }

    internal static std.ebo* IdentityTreeNode(std.ebo* _Val)
    {
        return _Val;
    }

    internal static std.eaz* CastToEazBase(std.Block16Part17* self)
    {
        return (std.eaz*)self;
    }

    internal static std.Block24Part113* CastToEbdBase(std.Block24Part40* self)
    {
        return (std.Block24Part113*)self;
    }

    /// <summary>
    /// No-op: neither iterator is read or changed.
    /// </summary>
    internal static void IgnorePageIteratorPair(std.Block8Part093* self, std.Block8Part093* other)
    {
    }

    internal static std.Block8Part093* InitPageIteratorAlt(std.Block8Part093* self, CPageInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(CPageInfo**)self = _Parg;
        return self;
    }

    internal static std.Block24Part113* CastToEbdAlt(std.Block24Part034* self)
    {
        return (std.Block24Part113*)self;
    }

    internal static std.PageAllocator* CastToPageAllocatorBase(std.Block24Part034* self)
    {
        return (std.PageAllocator*)self;
    }

    internal static std.PageAllocator* CastToPageAllocatorAlt(std.Block24Part034* self)
    {
        return (std.PageAllocator*)self;
    }

    /// <summary>
    /// Each NoOp… method in this class has an empty body and changes nothing.
    /// </summary>
    internal static void NoOpPageVector(std.Block24Part034* self)
    {
    }

    /// <summary>
    /// Copy-constructs pages from _First up to _Last into _Dest, using the vector as the page
    /// allocator.
    /// </summary>
    internal static void CopyPageRange(std.PageVector* self, CPageInfo* _First, CPageInfo* _Last, CPageInfo* _Dest)
    {
        CopyConstructPages(_First, _Last, _Dest, (std.PageAllocator*)self);
    }

    internal static std.cev** GetCevArrayPointer(std.Layout16Block083* self)
    {
        return (std.cev**)self;
    }

    /// <summary>
    /// Releases one node of 96 bytes, the same size ReleasePageNodes uses for the node in the first
    /// word.
    /// </summary>
    internal static void ReleaseCevNode(std.Layout16Block083* self, std.cev* _Pnode)
    {
        Deallocate(_Pnode, 96UL);
    }

    /// <summary>
    /// Copies the first word, the node pointer, into the result iterator.
    /// </summary>
    internal static std.cew* CopyCewIterator(std.Layout16Block020* self, std.cew* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static std.Block16Part22* CastToEdrBase(std.StorageSlot026* self)
    {
        return (std.Block16Part22*)self;
    }

    internal static std.ebg* CastToEbgBase(std.Block16Part22* self)
    {
        return (std.ebg*)self;
    }

    /// <summary>
    /// Same behaviour as ClearNodeContainer, exposed through the other iterator type.
    /// </summary>
    internal static std.Layout8Block120* ClearNodeContainerAlt(std.Layout8Block120* self)
    {
        ClearNodePointer((std.efd*)self);
        return self;
    }

    /// <summary>
    /// Despite the Tail name, this uses the same node + 32 offset as the head helpers.
    /// </summary>
    internal static std.dyx* GetNodeTailValue(std.Layout8Block120* self)
    {
        return (std.dyx*)(*(long*)self + 32L);
    }

    internal static std.Layout8Block120* InitNodeIteratorAlt(std.Layout8Block120* self, std.ebf* _Pnode, std.ebg* _Plist)
    {
        *(std.ebf**)self = _Pnode;
        return self;
    }

    internal static std.ebf** GetNodeArrayPointerAlt(std.Layout16Block056* self)
    {
        return (std.ebf**)self;
    }

    /// <summary>
    /// Frees a single list node of 48 bytes.
    /// </summary>
    internal static void ReleaseNodeNode(std.Layout16Block056* self, std.ebf* _Pnode)
    {
        Deallocate(_Pnode, 48UL);
    }

    internal static std.Block16Part21* CastToEdtBase(std.StorageSlot025* self)
    {
        return (std.Block16Part21*)self;
    }

    internal static std.ebk* CastToEbkBase(std.Block16Part21* self)
    {
        return (std.ebk*)self;
    }

    internal static std.Layout8Block119* ClearListContainerAlt(std.Layout8Block119* self)
    {
        ClearNodePointer((std.eff*)self);
        return self;
    }

    /// <summary>
    /// Same node + 32 value offset as GetListHeadValue.
    /// </summary>
    internal static std.dza* GetListTailValue(std.Layout8Block119* self)
    {
        return (std.dza*)(*(long*)self + 32L);
    }

    internal static std.Layout8Block119* InitListIteratorAlt(std.Layout8Block119* self, std.ebj* _Pnode, std.ebk* _Plist)
    {
        *(std.ebj**)self = _Pnode;
        return self;
    }

    internal static std.ebj** GetListArrayPointerAlt(std.Layout16Block055* self)
    {
        return (std.ebj**)self;
    }

    internal static void ReleaseListNode(std.Layout16Block055* self, std.ebj* _Pnode)
    {
        // Frees one list node of 48 bytes.
        Deallocate(_Pnode, 48UL);
    }

    internal static std.ebo* GetTreeNodeTailValue(std.ebn* self)
    {
        return (std.ebo*)(*(long*)self + 32L);
    }

    internal static std.edu** GetTreeArrayPointer(std.Layout16Block114* self)
    {
        return (std.edu**)self;
    }

    /// <summary>
    /// Frees one tree node of 128 bytes, matching ReleaseTreeBuffer128.
    /// </summary>
    internal static void ReleaseTreeNode(std.Layout16Block114* self, std.edu* _Pnode)
    {
        Deallocate(_Pnode, 128UL);
    }

    /// <summary>
    /// Duplicates the node pointer from the container view into the result iterator.
    /// </summary>
    internal static std.ebn* CopyTreeNodeIterator(std.Layout16Block051* self, std.ebn* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static std.LayoutAllocator* CastToLayoutBase(std.Block24Part37* self)
    {
        return (std.LayoutAllocator*)self;
    }

    /// <summary>
    /// Same ceiling as GetLayoutMaxSize: the count whose product with 8 still fits in a ulong.
    /// </summary>
    internal static ulong GetLayoutMaxCount(std.LayoutAllocator* allocator)
    {
        return 2305843009213693951UL;
    }

    internal static CLayout*** GetLayoutArrayPointerAlt(std.Block24Part031* self)
    {
        return (CLayout***)self;
    }

    internal static std.Block24Part110* CastToLayoutListBase(std.Block24Part031* self)
    {
        return (std.Block24Part110*)self;
    }

    internal static std.LayoutAllocator* CastToLayoutVectorAlt(std.Block24Part031* self)
    {
        return (std.LayoutAllocator*)self;
    }

    internal static void NoOpLayoutVector(std.Block24Part031* self)
    {
    }

    /// <summary>
    /// No-op: the range is not read or changed.
    /// </summary>
    internal static void NoOpLayoutRange(std.LayoutVector* self, CLayout** _First, CLayout** _Last)
    {
    }

    internal static std.edw* CastToDwEdwBase(std.Block24Part085* self)
    {
        return (std.edw*)self;
    }

    internal static std.edw* CastToDwEdwAlt(std.Block24Part085* self)
    {
        return (std.edw*)self;
    }

    internal static std.TonerAllocator* CastToTonerAllocatorBase(std.Block24Part42* self)
    {
        return (std.TonerAllocator*)self;
    }

    internal static std.Block24Part115* CastToEdyBase(std.Block24Part036* self)
    {
        return (std.Block24Part115*)self;
    }

    internal static std.Block24Part115* CastToEdyAlt(std.Block24Part036* self)
    {
        return (std.Block24Part115*)self;
    }

    internal static std.TonerAllocator* CastToTonerBaseAlt(std.Block24Part036* self)
    {
        return (std.TonerAllocator*)self;
    }

    internal static void NoOpTonerVector(std.Block24Part036* self)
    {
    }

    internal static std.TrayAllocator* CastToTrayAllocatorBase(std.Block24Part43* self)
    {
        return (std.TrayAllocator*)self;
    }

    internal static std.Block24Part116* CastToEeaBase(std.Block24Part037* self)
    {
        return (std.Block24Part116*)self;
    }

    internal static std.Block24Part116* CastToEeaAlt(std.Block24Part037* self)
    {
        return (std.Block24Part116*)self;
    }

    internal static std.TrayAllocator* CastToTrayBaseAlt(std.Block24Part037* self)
    {
        return (std.TrayAllocator*)self;
    }

    internal static void NoOpTrayVector(std.Block24Part037* self)
    {
    }

    internal static sbyte*** GetSbyteArrayPointer(std.Block24Part074* self)
    {
        return (sbyte***)self;
    }

    internal static std.eed* CastToEedBase(std.Block24Part074* self)
    {
        return (std.eed*)self;
    }

    internal static void NoOpSbyteVector(std.Block24Part074* self)
    {
    }

    /// <summary>
    /// No-op for this pointer range; nothing is read or changed.
    /// </summary>
    internal static void NoOpSbyteRange(std.dzk* self, sbyte** _First, sbyte** _Last)
    {
    }

    /// <summary>
    /// Frees count times 8 bytes, one pointer slot per element.
    /// </summary>
    internal static void FreeSbytePointerArray(std.eed* self, sbyte** _Ptr, ulong _Count)
    {
        Deallocate(_Ptr, _Count * 8UL);
    }

    internal static std.StorageSlot011* CastToEejBase(std.StorageSlot083* self)
    {
        return (std.StorageSlot011*)self;
    }

    internal static std.StringLessComparer* CastToStringLessComparerBase(std.StorageSlot083* self)
    {
        return (std.StringLessComparer*)self;
    }

    internal static std.Block16Part015* CastToEcfBase(std.StorageSlot011* self)
    {
        return (std.Block16Part015*)self;
    }

    /// <summary>
    /// Same node + 32 pair offset as GetTreeNodeHeadValue.
    /// </summary>
    internal static std.dzp* GetTreeNodeTailPointer(std.dxh* self)
    {
        return (std.dzp*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Stores only the node pointer; the list argument is not kept.
    /// </summary>
    internal static std.dxh* InitTreeNodeIteratorAlt(std.dxh* self, std.ece* _Pnode, std.Block16Part015* _Plist)
    {
        *(std.ece**)self = _Pnode;
        return self;
    }

    internal static void ReleaseTreeNodeNode(std.Layout16Block113* self, std.ece* _Pnode)
    {
        // Frees one tree node of 96 bytes.
        Deallocate(_Pnode, 96UL);
    }

    /// <summary>
    /// The wxString key sits at the start of the stored pair, so the pair's address is also the
    /// key's address.
    /// </summary>
    internal static wxString* GetWxStringFromPair(std.Layout16Block050* self, std.dzp* _Val)
    {
        return (wxString*)_Val;
    }

    internal static std.eci* CastToEciBase(std.Block16Part18* self)
    {
        return (std.eci*)self;
    }

    internal static std.ecl* CastToEclBase(std.Block16Part19* self)
    {
        return (std.ecl*)self;
    }

    internal static std.Block16Part31* CastToEepBase(std.StorageSlot036* self)
    {
        return (std.Block16Part31*)self;
    }

    internal static std.eco* CastToEcoBase(std.Block16Part31* self)
    {
        return (std.eco*)self;
    }

    /// <summary>
    /// Same behaviour as ClearMapContainer, exposed through the other iterator type.
    /// </summary>
    internal static std.Layout8Block129* ClearMapContainerAlt(std.Layout8Block129* self)
    {
        ClearNodePointer((std.efu*)self);
        return self;
    }

    internal static std.dzv* GetMapTailValue(std.Layout8Block129* self)
    {
        // Same node + 32 pair offset as GetMapHeadValue.
        return (std.dzv*)(*(long*)self + 32L);
    }

    internal static std.Layout8Block129* InitMapIteratorAlt(std.Layout8Block129* self, std.ecn* _Pnode, std.eco* _Plist)
    {
        *(std.ecn**)self = _Pnode;
        return self;
    }

    internal static std.ecn** GetMapArrayPointerAlt(std.Layout16Block065* self)
    {
        return (std.ecn**)self;
    }

    internal static void ReleaseMapNode(std.Layout16Block065* self, std.ecn* _Pnode)
    {
        // Frees one map node of 48 bytes.
        Deallocate(_Pnode, 48UL);
    }

    internal static std.bte** GetBteArrayPointerAlt(std.Layout16Block066* self)
    {
        return (std.bte**)self;
    }

    internal static std.cet* CastToCetBase(std.Layout16Block066* self)
    {
        return (std.cet*)self;
    }

    internal static std.ceu* CastToCeuBase(std.Layout16Block066* self)
    {
        return (std.ceu*)self;
    }

    internal static void ReleaseBteNode(std.Layout16Block066* self, std.bte* _Pnode)
    {
        // Frees one node of 72 bytes, matching ReleaseBteBuffer72.
        Deallocate(_Pnode, 72UL);
    }

    /// <summary>
    /// Copies the first word, the node pointer, into the result iterator.
    /// </summary>
    internal static std.eeq* CopyEeqIterator(std.Layout16Block003* self, std.eeq* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static std.StlMapAlloc* CastToUIntAllocatorAlt(std.StorageSlot019* self)
    {
        return (std.StlMapAlloc*)self;
    }

    /// <summary>
    /// Same figure as UIntVectorMaxSize: the largest count of 4-byte values that fits.
    /// </summary>
    internal static ulong GetUIntAllocatorMaxCount(std.StlMapAlloc* allocator)
    {
        return 4611686018427387903UL;
    }

    internal static std.StlKeyRef** GetStdStringArrayPointer(std.Block24Part082* self)
    {
        return (std.StlKeyRef**)self;
    }

    internal static std.StdStringAllocator* CastToStdStringAllocatorBase(std.Block24Part082* self)
    {
        return (std.StdStringAllocator*)self;
    }

    internal static void NoOpStdStringVector(std.Block24Part082* self)
    {
    }

    /// <summary>
    /// Each element here counts as 32 bytes, so 3 elements free 96 bytes.
    /// </summary>
    internal static void FreeStdStringArray(std.StdStringAllocator* self, std.StlKeyRef* _Ptr, ulong _Count)
    {
        Deallocate(_Ptr, _Count * 32UL);
    }

    /// <summary>
    /// Matches GetPageMaxSize: ulong.MaxValue divided by the 56-byte page size.
    /// </summary>
    internal static ulong GetPageAllocatorMaxCount(std.PageAllocator* allocator)
    {
        return 329406144173384850UL;
    }
}
