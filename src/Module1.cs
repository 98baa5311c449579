/*
 * Thin helpers of several kinds sit side by side here. Some forward to C runtime and Win32
 * wide-character functions. Others supply character-traits primitives or treat the first 64-bit
 * word of a struct as its only field: a pointer, an iterator position or a flag. Deleting
 * destructors always destroy the object and free it only when bit 0 of the flags is set.
 * Allocation helpers send requests of 4096 bytes or more to AllocateAligned and smaller non-zero
 * ones to the one-argument @new, and matching free helpers pass byte counts built from the same
 * element sizes. A few application helpers look up translations, remove temporary files, open PDF
 * temp files and pick a PDF conversion route.
 */
using std;
internal partial class Module1
{
internal static unsafe sbyte* strchr(sbyte* _String, int _Ch)
{
return CrtStrchr(_String, _Ch);
}
internal static unsafe sbyte* strstr(sbyte* _String, sbyte* _SubString)
{
return CrtStrstr(_String, _SubString);
}
internal static unsafe int DeleteFile( char*  lpFileName)
{
return DeleteFileW(lpFileName);
}
internal static unsafe int CopyFile( char*  lpExistingFileName,  char*  lpNewFileName,  int bFailIfExists)
{
return CopyFileW(lpExistingFileName, lpNewFileName, bFailIfExists);
}
internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
{
// The count is in UTF-16 units, so it is doubled into bytes for memmove: 5 characters become 10
// bytes. memmove permits overlapping source and destination ranges.
return (char*)memmove(_S1, _S2, _N * 2);
}
internal static long LongLongMax()
{
return long.MaxValue;
}
internal static unsafe void ExceptionPtrDestroy(std.exception_ptr* @this)
{
__ExceptionPtrDestroy(@this);
}
internal static unsafe std.exception_ptr* ExceptionPtrAssign(std.exception_ptr* @this, std.exception_ptr* _Rhs)
{
__ExceptionPtrCopy(@this, _Rhs);
// Returning @this lets assignments chain, as with an assignment operator.
return @this;
}
internal static unsafe void* @new(ulong _Size, void* _Where)
{
// This placement form allocates nothing and hands back the address it was given. The two-argument
// delete below is empty for the same reason: placement storage is owned by whoever supplied
// _Where.
return _Where;
}
internal static unsafe void delete(void* memory, void* place)
{
}
internal static unsafe sbyte* CharTraitsMove(sbyte* _First1, sbyte* _First2, ulong _Count)
{
return (sbyte*)memmove(_First1, _First2, _Count);
}
internal static unsafe void CharTraitsAssign(sbyte* _Left, sbyte* _Right)
{
*_Left = *_Right;
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool CharTraitsEq(sbyte* _Left, sbyte* _Right)
{
return *_Left == *_Right;
}
internal static unsafe sbyte CharTraitsToChar(int* _Meta)
{
// Only the low 8 bits of the int survive the cast to sbyte.
return ((sbyte)*_Meta);
}
internal static unsafe int CharTraitsToInt(sbyte* _Ch)
{
// The value goes through byte so a negative char maps to 0..255 instead of a negative int. For
// example, 0xFF becomes 255, which keeps it apart from the EOF value -1.
return ((byte)*_Ch);
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool CharTraitsEqIntType(int* _Left, int* _Right)
{
return *_Left == *_Right;
}
internal static unsafe int CharTraitsNotEof(int* _Meta)
{
int value = *_Meta;

// EOF (-1) is mapped to 0, so the result never equals CharTraitsEof(). Every other value passes
// through unchanged.
if (value == (-1))
{
return ((0));
}
else
{
return value;
}
}
internal static int CharTraitsEof()
{
// -1 is the end-of-file marker tested by CharTraitsNotEof and compared by CharTraitsEqIntType.
return (-1);
}
internal static unsafe void ContainerBase0OrphanAll(std._Container_base0* @this)
{
}
internal static unsafe void ContainerBase0SwapAll(std._Container_base0* @this, std._Container_base0* other)
{
}
internal static unsafe void IteratorBase0Adopt(std._Iterator_base0* @this, void* container)
{
}
/// <summary>
/// Container tracking is a no-op in this base flavour, so no iterator ever reports an owning
/// container.
/// </summary>
internal static unsafe std._Container_base0* IteratorBase0GetCont(std._Iterator_base0* @this)
{
return null;
}
internal static unsafe std._Container_base12* ContainerBase12Copy(std._Container_base12* @this, std._Container_base12* other)
{
*(long*)@this = 0L;
return @this;
}
internal static unsafe void IteratorBase12Adopt(std._Iterator_base12* @this, std._Container_base12* _Parent)
{
// With a null parent the iterator is left exactly as it was. Otherwise the parent's first word is
// copied into it.
if (_Parent != null)
*(long*)@this = *(long*)_Parent;
}
internal static ulong GetSizeOfN(ulong _Count)
{
return _Count;
}
internal static ulong PassLength(ulong _Len)
{
return _Len;
}
internal static unsafe wxCSConv* wxGet_wxConvLocal()
{
// The converter pointer is fetched once and cached in the imported slot. Later calls return the
// cached pointer without calling wxGet_wxConvLocalPtr again.
if (*__imp_wxConvLocalPtr == null)
*__imp_wxConvLocalPtr = wxGet_wxConvLocalPtr();
return *__imp_wxConvLocalPtr;
}
internal static unsafe wxFormatStringArgument* FormatStringArgumentInit(wxFormatStringArgument* @this, wxFormatString* s)
{
*(wxFormatString**)@this = s;
return @this;
}
internal static unsafe wxFormatString* FormatStringArgumentGet( wxFormatStringArgument* @this)
{
return *(wxFormatString**)@this;
}
internal static unsafe wxFormatStringArgument* FormatStringArgumentAssign(wxFormatStringArgument* @this,  wxFormatString* arg)
{
*(wxFormatString**)@this = arg;
return @this;
}
internal static unsafe wxStringArgNormalizer* FormatArgStringInit( wxStringArgNormalizer* @this,  wxString* value,  wxFormatString* fmt, uint index)
{
// The normalizer is initialized through its base-class view, and @this is returned so the caller
// can use the derived pointer directly.
InitStringArgNormalizer(((wxStringArgNormalizerBase*)@this), value, fmt, index);
return @this;
}
internal static unsafe wxCStrDataArgNormalizer* FormatArgCStrDataInit( wxCStrDataArgNormalizer* @this,  wxCStrData* value,  wxFormatString* fmt, uint index)
{
InitCStrDataArgNormalizer(((wxCStrDataArgNormalizerBase*)@this), value, fmt, index);
return @this;
}
internal static unsafe wxConstWCharArgNormalizer* FormatArgWCharInit(wxConstWCharArgNormalizer* @this,  char* value,  wxFormatString* fmt, uint index)
{
InitWCharArgNormalizer(((wxWCharArgNormalizerBase*)@this), value, fmt, index);
return @this;
}
internal static unsafe std.lq* ReturnSelf( std.lq* @this)
{
return @this;
}
internal static unsafe std.lq* ReturnSelf( std.lq* @this, std.lq* other)
{
// The source object is ignored; nothing is copied.
return @this;
}
internal static unsafe wxArrayString.reverse_iterator* StringReverseIteratorAssign(wxArrayString.reverse_iterator* @this, wxArrayString.reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayString.const_reverse_iterator* StringConstReverseIteratorAssign(wxArrayString.const_reverse_iterator* @this, wxArrayString.const_reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxScopeGuardImplBase* ScopeGuardAssign(wxScopeGuardImplBase* @this,  wxScopeGuardImplBase* other)
{
*(byte*)@this = *(byte*)other;
*(sbyte*)other = 1;
return @this;
}
internal static unsafe void ScopeGuardDismiss(wxScopeGuardImplBase* @this)
{
*(sbyte*)@this = 1;
}
internal static unsafe wxArrayShort.reverse_iterator* ShortReverseIteratorAssign(wxArrayShort.reverse_iterator* @this, wxArrayShort.reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayShort.const_reverse_iterator* ShortConstReverseIteratorAssign(wxArrayShort.const_reverse_iterator* @this, wxArrayShort.const_reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayInt.reverse_iterator* IntReverseIteratorAssign(wxArrayInt.reverse_iterator* @this, wxArrayInt.reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayInt.const_reverse_iterator* IntConstReverseIteratorAssign(wxArrayInt.const_reverse_iterator* @this, wxArrayInt.const_reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayDouble.reverse_iterator* DoubleReverseIteratorAssign(wxArrayDouble.reverse_iterator* @this, wxArrayDouble.reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayDouble.const_reverse_iterator* DoubleConstReverseIteratorAssign(wxArrayDouble.const_reverse_iterator* @this, wxArrayDouble.const_reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayLong.reverse_iterator* LongReverseIteratorAssign(wxArrayLong.reverse_iterator* @this, wxArrayLong.reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayLong.const_reverse_iterator* LongConstReverseIteratorAssign(wxArrayLong.const_reverse_iterator* @this, wxArrayLong.const_reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayPtrVoid.reverse_iterator* PtrVoidReverseIteratorAssign(wxArrayPtrVoid.reverse_iterator* @this, wxArrayPtrVoid.reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArrayPtrVoid.const_reverse_iterator* PtrVoidConstReverseIteratorAssign(wxArrayPtrVoid.const_reverse_iterator* @this, wxArrayPtrVoid.const_reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxHolidayAuthoritiesArray.reverse_iterator* HolidayAuthoritiesReverseIteratorAssign(wxHolidayAuthoritiesArray.reverse_iterator* @this, wxHolidayAuthoritiesArray.reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxHolidayAuthoritiesArray.const_reverse_iterator* HolidayAuthoritiesConstReverseIteratorAssign(wxHolidayAuthoritiesArray.const_reverse_iterator* @this, wxHolidayAuthoritiesArray.const_reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxString* MsgCatalogMapGetKey( wxTranslations.wxMsgCatalogMap_wxImplementation_KeyEx* @this,  wxTranslations.wxMsgCatalogMap_wxImplementation_Pair* pair)
{
// The key string sits at the very start of the pair, so the pair pointer reinterpreted as
// wxString* is the key.
return (wxString*)pair;
}
internal static unsafe void MsgCatalogMapPairDestroy( wxTranslations.wxMsgCatalogMap_wxImplementation_Pair* @this)
{
// Only the string at the start of the pair is destroyed here.
WxStringDestroy(((wxString*)@this));
}
internal static unsafe wxString* wxGetTranslation( wxString* str,  wxString* domain,  wxString* context)
{
 // The global translations object can be absent. In that case, or when no translated string is
 // found, the untranslated fallback for str is returned.
 wxTranslations* trans = wxTranslationsGet();
if (trans != null)
{
 wxString* domain_translated = wxTranslationsGetTranslatedString(trans, str, domain, context);
if (domain_translated != null)
{
return domain_translated;
}
}
return wxTranslationsGetUntranslatedString(str);
}
internal static unsafe wxArraySpins.reverse_iterator* SpinsReverseIteratorAssign(wxArraySpins.reverse_iterator* @this, wxArraySpins.reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe wxArraySpins.const_reverse_iterator* SpinsConstReverseIteratorAssign(wxArraySpins.const_reverse_iterator* @this, wxArraySpins.const_reverse_iterator* it)
{
*(long*)@this = *(long*)it;
return @this;
}
internal static unsafe void CmpRefDestroy( StlCmpRef* @this)
{
DestroyUIntSet(((Layout16Block040*)@this));
}
internal static unsafe void DeleteTempFile( sbyte* file,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool freeit)
{
// A null file name does nothing at all, and freeit is not consulted.
if (file != null)
{
// When bit 0 of the app's temp-file flags is set, the file stays on disk. It is removed only when
// that bit is clear.
if ((GetTempFileFlags(wxGetApp()) & 1)==0)
{
remove(file);
}

 // The name buffer is freed whenever freeit is set, whether or not the file was removed.
 if (freeit)
free(file);

}
}
internal static unsafe _iobuf* OpenTempFile(void* PDFStateProxy, sbyte* mode)
{
// The PDF state's private pointer holds the temp-file bookkeeping. OpenTempFile,
// OpenTempFileAtPath and CloseTempFile each fetch it the same way before delegating.
fc_TmpFileStruct_t* TmpFileStruct = (fc_TmpFileStruct_t*)PDFGetPrivatePtr(PDFStateProxy);
return OpenUniqueTempFile(PDFStateProxy, mode, TmpFileStruct);
}
internal static unsafe _iobuf* OpenTempFileAtPath(void* PDFStateProxy, sbyte* mode, sbyte* path)
{
fc_TmpFileStruct_t* TmpFileStruct = (fc_TmpFileStruct_t*)PDFGetPrivatePtr(PDFStateProxy);
return OpenUniqueTempFile(PDFStateProxy, mode, TmpFileStruct);
}
internal static unsafe void CloseTempFile(void* PDFStateProxy, _iobuf* fp)
{
fc_TmpFileStruct_t* TmpFileStruct = (fc_TmpFileStruct_t*)PDFGetPrivatePtr(PDFStateProxy);
CloseAndDeleteTempFile(PDFStateProxy, fp, TmpFileStruct);
}
internal static unsafe void* RegKeyDeletingDestructor( wxRegKey* this_arg, uint flags)
{
// Deleting-destructor pattern: the object is always destroyed, and its memory is freed only when
// bit 0 of flags is set. With flags 0 it is destroyed in place; with flags 1 it is also deleted.
// The pointer is returned either way but must not be used afterwards.
wxRegKeyDestroy(this_arg);
if ((flags & 1) != 0)
delete(this_arg, 80);
return this_arg;
}
internal static unsafe void* DirDeletingDestructor( wxDir* this_arg, uint flags)
{
wxDirDestroy(this_arg);
if ((flags & 1) != 0)
delete(this_arg, 8);
return this_arg;
}
internal static unsafe int s_CreatePDFFromImageFile( char*  m_lpszInFile,  char*  m_lNewInFile,  char*  m_UniqueFileLocation, eFileTypes filetype)
{
return ((0));
}
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool ResolveScaleToA4(WordScaleType FVScaleToA4Setting,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool OldVal)
{
 // Auto forces true and OriginalScale forces false. Any other setting returns OldVal unchanged;
 // for example, an unlisted value with OldVal true yields true.
 switch (FVScaleToA4Setting)
{
case WordScaleType.WordScaleType_Auto:
{
 OldVal = true;
break;
}
case WordScaleType.WordScaleType_OriginalScale:
{
 OldVal = false;
break;
}
default:
{break;}
}
return OldVal;
}
internal static unsafe int PSToBmpNoOp(CFileConvertPSToBMP* this_arg)
{
return ((1));
}
internal static unsafe int PDFToBmpNoOp(CFileConvertPDFToBMP* this_arg, eFileTypes fileType)
{
return ((1));
}
internal static unsafe void* PDFRipDeletingDestructor( PDFRip* this_arg, uint flags)
{
PDFRipDestroy(this_arg);
if ((flags & 1) != 0)
delete(this_arg, 168);
return this_arg;
}
internal static unsafe void PersistInfoSet(TranslibPersistInfoWrap* this_arg, void* ptr)
{
*(void**)this_arg = ptr;
}
internal static unsafe void* PersistInfoGet(TranslibPersistInfoWrap* this_arg)
{
return *(void**)this_arg;
}
internal static unsafe TranslibPersistInfoWrap* PersistInfoInit( TranslibPersistInfoWrap* this_arg)
{
*(long*)this_arg = 0L;
return this_arg;
}
internal static unsafe void PersistInfoDestroy( TranslibPersistInfoWrap* this_arg)
{
if (*(long*)this_arg != 0L)
{
// The address of the stored slot is passed, not the pointer value.
etlDestroyPersistentInfo(((void**)this_arg));
}
}
internal static unsafe void* AllocateMemory(int size)
{
// size is widened to ulong, so a negative size becomes a very large request: -1 turns into
// ulong.MaxValue.
return malloc(((ulong)size));
}
internal static unsafe void* VueWaveDeletingDestructor( CVueWave* this_arg, uint flags)
{
VueWaveDestroy(this_arg);
if ((flags & 1) != 0)
delete(this_arg, 336);
return this_arg;
}
internal static unsafe int ConvertPDFToBmp(CFileConvertPDFToBMP* this_arg, eFileTypes fileType, char* pDocName, bool* outFlag)
{
// The route is chosen by the application setting on every call, not once.
if (UsesFirstPdfRoute(wxGetApp()))
{
return ConvertPDFToBmpFirstRoute(this_arg, fileType, pDocName, outFlag);
}
else
{
return ConvertPDFToBmpSecondRoute(this_arg, fileType, pDocName, outFlag);
}
}
internal static unsafe int OfficeToBmpNoOp(CFileConvertOfficeToBmp* this_arg)
{
return ((1));
}
internal static unsafe int OfficeToBmpConvert(CFileConvertOfficeToBmp* this_arg, eFileTypes filetype)
{
// The office converter is passed through its CFileConvert base view.
return OfficeConvertToBmp(((CFileConvert*)this_arg), filetype);
}
internal static unsafe int OfficeToBmpNoOp2(CFileConvertOfficeToBmp* this_arg)
{
return ((1));
}
internal static unsafe int ImplementationNoOp(CFileConvertImplementation* this_arg)
{
return ((1));
}
internal static unsafe int ImplementationNoOp2(CFileConvertImplementation* this_arg)
{
return ((1));
}
internal static unsafe e.__l19.NameElement_t* NameVectorAt( std.NameVector* @this, ulong _Pos)
{
// The element address is the data pointer in the vector's first word plus _Pos × 16 bytes. There
// is no range test, so callers must keep _Pos below the element count.
return (e.__l19.NameElement_t*)(*(long*)@this + (long)(_Pos * 16));
}
internal static unsafe void NameVectorPushBack(std.NameVector* @this, e.__l19.NameElement_t* _Val)
{
NameVectorAppend(@this, _Val);
}
internal static unsafe void NameVectorDestroy(std.NameVector* @this)
{
FreeNameVector(@this);
}
internal static unsafe void MutexRefDestroy( StlMutexRef* @this)
{
DestroyMutex(@this);
}
internal static unsafe sbyte* CharVectorAt(std.CharVector* @this, ulong _Pos)
{
// Elements are one byte wide, so _Pos is added directly to the data pointer.
return (sbyte*)(*(long*)@this + (long)_Pos);
}
internal static unsafe std.ao.__l2.gg* CharVectorGuardInit(std.ao.__l2.gg* @this,  std.CharVector* _This)
{
*(std.CharVector**)@this = _This;
return @this;
}
internal static unsafe void CharVectorDestroy(std.CharVector* @this)
{
FreeCharVector(@this);
}
internal static unsafe uint* UIntVectorAt(std.UIntVector* @this, ulong _Pos)
{
// Elements are 4 bytes wide: _Pos 3 lands 12 bytes past the data pointer.
return (uint*)(*(long*)@this + (long)(_Pos * 4));
}
internal static unsafe void UIntVectorDestroy(std.UIntVector* @this)
{
FreeUIntVector(@this);
}
internal static unsafe std.ui* ResetPointer(std.ui* @this)
{
*(long*)@this = 0L;
return @this;
}
internal static unsafe StlCmpRef* CmpRefCopyAssign(StlCmpRef* @this,  StlCmpRef* _Right)
{
CopyAssignUIntSet(((Layout16Block040*)@this), ((Layout16Block040*)_Right));
return @this;
}
internal static unsafe StlCmpRef* CmpRefMoveAssign( StlCmpRef* @this,  StlCmpRef* _Right)
{
MoveAssignUIntSet(((Layout16Block040*)@this), ((Layout16Block040*)_Right));
return @this;
}
internal static unsafe void StringBufferFree( wxString.fw* @this)
{
// The buffer pointer is the first word. After StringBufferInit it is zero, and free of a null
// pointer does nothing.
free(*(void**)@this);
}
internal static unsafe wxString.fw* StringBufferInit(wxString.fw* @this)
{
*(long*)@this = 0L;
return @this;
}
internal static unsafe wxWCharArgNormalizer* FormatArgWCharInit(wxWCharArgNormalizer* @this,  char* value, wxFormatString* fmt, uint index)
{
InitWCharArgNormalizer(((wxWCharArgNormalizerBase*)@this), value, fmt, index);
return @this;
}
internal static unsafe void ReleaseDataHolderA(wxScopedWCharBuffer* @this)
{
DecRefDataHolderA(@this);
}
internal static unsafe void ReleaseDataHolderB(wxScopedCharBuffer* @this)
{
DecRefDataHolderB(@this);
}
internal static unsafe StlKeyRef* KeyRefAssign(StlKeyRef* @this, StlKeyRef* _Right)
{
// The result of StdStringAssign is returned as-is rather than @this.
return StdStringAssign(@this, _Right);
}
internal static unsafe StlStringAlloc* StringAllocSelf( StlStringAlloc* @this)
{
return @this;
}
internal static unsafe void* RecursiveMutexDeletingDestructor( boost.recursive_mutex* @this, uint flags)
{
// Same deleting-destructor rule as above, with a 24-byte size passed to delete.
DestroyMutex(@this);
if ((flags & 1) != 0)
delete(@this, 24);
return @this;
}
internal static unsafe void* MutexRefDeletingDestructor( StlMutexRef* @this, uint flags)
{
DestroyMutex(@this);
if ((flags & 1) != 0)
delete(@this, 24);
return @this;
}
internal static unsafe void StorageSlot115Destroy( StorageSlot115* @this)
{
// Each storage slot is destroyed through the tree layout it is cast to.
DestroyTree(((StorageSlot098*)@this));
}
internal static unsafe void StorageSlot118Destroy( StorageSlot118* @this)
{
DestroyTree(((StorageSlot101*)@this));
}
internal static unsafe void EmptyTagDestroy( StlEmptyTag* @this)
{
}
internal static unsafe void CharStorageDestroy( std.CharStorage* @this)
{
}
internal static unsafe void StorageSlot022Destroy( StorageSlot022* @this)
{
}
internal static unsafe void Block32Part21Destroy( Block32Part21* @this)
{
}
internal static unsafe void StringValueDestroy( std.bsp* @this)
{
}
internal static unsafe void AllocatorDestroy( StlAllocator* @this)
{
}
internal static unsafe e.__l19.NameElement_t** NameVectorFirst(Block24Part071* @this)
{
// The vector's first-element pointer lives at offset 0, so this returns the address of that slot.
// Writing through it changes where the vector starts.
return ((e.__l19.NameElement_t**)@this);
}
internal static unsafe e.__l19.NameElement_t** NameVectorFirstConst( Block24Part071* @this)
{
return ((e.__l19.NameElement_t**)@this);
}
internal static unsafe StlAllocTag* NameVectorGetAllocator( Block24Part071* @this)
{
return ((StlAllocTag*)@this);
}
internal static unsafe ulong NameVectorMaxSize( std.NameVector* @this)
{
// The largest count whose 16-byte product still fits in a ulong: (2^60 − 1) × 16 = 2^64 − 16.
return (1152921504606846975);
}
internal static unsafe e.__l19.NameElement_t* NameAllocate( StlAllocTag* @this, ulong _Count)
{
// The product wraps silently in unchecked arithmetic. 2^60 elements would give 0 bytes, so larger
// counts are forced to ulong.MaxValue below.
ulong _Nbytes = _Count * 16;

if (1152921504606846975 < _Count)
{
_Nbytes = ulong.MaxValue;
}
void* raw;
// Example: 300 elements make 4800 bytes and take the aligned path. 10 elements make 160 bytes and
// go to @new. A count of 0 returns null without allocating.
if (_Nbytes >= 4096)
{
raw = AllocateAligned(_Nbytes);
}
else if (_Nbytes != 0)
{
raw = @new(_Nbytes);
}
else
{
raw = null;
}
return ((e.__l19.NameElement_t*) raw);
}
internal static unsafe ulong* MaxOfSizes( ulong* _Left,  ulong* _Right)
{
ulong* result;

// On equal values the left pointer wins. The result is a pointer to one of the inputs, not a copy
// of the value.
if (*_Left >= *_Right)
{
result = _Left;
}
else
{
result = _Right;
}
return result;
}
internal static unsafe void NameDeallocate( StlAllocTag* @this,  e.__l19.NameElement_t* _Ptr, ulong _Count)
{
// The byte count is rebuilt with the same 16-byte element size NameAllocate uses, so _Count should
// be the count originally requested.
Deallocate(_Ptr, _Count * 16);
}
internal static unsafe StlNodeAlloc* NodeAllocCopy( StlNodeAlloc* @this,  StlNodeAlloc* _Al)
{
return @this;
}
internal static unsafe StlNodeAlloc* ListGetNodeAlloc( Layout16Block063* @this)
{
return ((StlNodeAlloc*)@this);
}
internal static unsafe void ListFreeHead( Layout16Block063* @this)
{
// The head pointer is the first word and is freed with size 40, the same size ListFreeNode uses
// for ordinary nodes.
Deallocate(*(void**)@this, 40);
}
internal static unsafe uint** UIntVectorFirst( Block24Part089* @this)
{
return ((uint**)@this);
}
internal static unsafe uint** UIntVectorFirstConst( Block24Part089* @this)
{
return ((uint**)@this);
}
internal static unsafe void TreeFreeHead( Layout16Block102* @this)
{
Deallocate(*(void**)@this, 40);
}
internal static unsafe void DequeFreeHead( Layout16Block112* @this)
{
// The deque head is freed with size 232, matching DequeFreeNode.
Deallocate(*(void**)@this, 232);
}
internal static unsafe sbyte** CharVectorFirst( Block24Part075* @this)
{
return ((sbyte**)@this);
}
internal static unsafe sbyte** CharVectorFirstConst( Block24Part075* @this)
{
return ((sbyte**)@this);
}
internal static unsafe std.bwb* ResetPointer(std.bwb* @this)
{
*(long*)@this = 0L;
return @this;
}
internal static unsafe sbyte* Identity(sbyte* _Val)
{
return _Val;
}
internal static unsafe StlHashAlloc* HashAllocCopy( StlHashAlloc* @this,  StlHashAlloc* _Al)
{
return @this;
}
internal static unsafe StlHashAlloc* HashGetAlloc( Layout16Block058* @this)
{
return ((StlHashAlloc*)@this);
}
internal static unsafe void HashFreeHead( Layout16Block058* @this)
{
Deallocate(*(void**)@this, 40);
}
internal static unsafe Layout8Block121* StrIteratorInit(Layout8Block121* @this,  StlStrElem* _Pnode,  StlStrAlloc* _Plist)
{
*(StlStrElem**)@this = _Pnode;
return @this;
}
internal static unsafe StlStrHead* StrHeadCopy(StlStrHead* @this,  StlStrHead* _Al)
{
return @this;
}
internal static unsafe StlStrElem** StrListFirst( Layout16Block057* @this)
{
return ((StlStrElem**)@this);
}
internal static unsafe StlStrAlloc* StrListGetAlloc( Layout16Block057* @this)
{
return ((StlStrAlloc*)@this);
}
internal static unsafe StlStrHead* StrListGetHead( Layout16Block057* @this)
{
return ((StlStrHead*)@this);
}
internal static unsafe void StrListFreeHead( Layout16Block057* @this)
{
// String-list nodes use size 56, matching StrListFreeNode.
Deallocate(*(void**)@this, 56);
}
internal static unsafe StlStrElem** PairRootFirst( StlPairRoot* @this)
{
// Unlike StrListFirst, this dereferences the first word and returns the pointer stored there, not
// the slot's address.
return ((StlStrElem**)*(long*)@this);
}
internal static unsafe StlSliceEnd* SliceEndOf(StlSliceNode* @this)
{
// The end is found by reading the node pointer from the first word and adding 28 bytes to it.
return ((StlSliceEnd*)(*(long*)@this + 28L));
}
internal static unsafe StlRbBase* RbBaseCopy(StlRbBase* @this,  StlRbBase* _Al)
{
return @this;
}
internal static unsafe StlRbBase* RbGetBase( Layout16Block103* @this)
{
return ((StlRbBase*)@this);
}
internal static unsafe void RbFreeHead( Layout16Block103* @this)
{
Deallocate(*(void**)@this, 40);
}
internal static unsafe void StringBufferDestroy(std.bsp._Bxty* @this)
{
}
internal static unsafe StlStringAlloc* StringAllocCopy(StlStringAlloc* @this,  StlStringAlloc* _Al)
{
return @this;
}
internal static unsafe std.bsp* EmptyTagValue(StlEmptyTag* @this)
{
return ((std.bsp*)@this);
}
internal static unsafe std.bsp* EmptyTagValueConst( StlEmptyTag* @this)
{
return ((std.bsp*)@this);
}
internal static unsafe StlStringAlloc* EmptyTagAlloc( StlEmptyTag* @this)
{
return ((StlStringAlloc*)@this);
}
internal static unsafe StlStringAlloc* EmptyTagAllocConst( StlEmptyTag* @this)
{
return ((StlStringAlloc*)@this);
}
internal static unsafe void EmptyTagInit(StlEmptyTag* @this,  StlStringAlloc* _Al)
{
}
internal static unsafe wxScopedWCharBuffer.Data* GetDataHolderAData()
{
// Both data-holder getters return the same shared null-data object, cast to their own types.
return ((wxScopedWCharBuffer.Data*)GetBufferNullData());
}
internal static unsafe wxScopedCharBuffer.Data* GetDataHolderBData()
{
return ((wxScopedCharBuffer.Data*)GetBufferNullData());
}
internal static unsafe void AllocatorBufferDestroy(StlAllocator._Bxty* @this)
{
}
internal static unsafe StlCharAlloc* CharAllocCopy(StlCharAlloc* @this,  StlCharAlloc* _Al)
{
return @this;
}
internal static unsafe StlAllocator* CharStorageValue( std.CharStorage* @this)
{
return ((StlAllocator*)@this);
}
internal static unsafe StlAllocator* CharStorageValueConst( std.CharStorage* @this)
{
return ((StlAllocator*)@this);
}
internal static unsafe StlCharAlloc* CharStorageAlloc( std.CharStorage* @this)
{
return ((StlCharAlloc*)@this);
}
internal static unsafe StlCharAlloc* CharStorageAllocConst( std.CharStorage* @this)
{
return ((StlCharAlloc*)@this);
}
internal static unsafe void CharStorageInit(std.CharStorage* @this)
{
}
internal static unsafe void CharStorageInitWithAlloc(std.CharStorage* @this,  StlCharAlloc* _Al)
{
}
internal static unsafe ulong KeyRefMaxSize( StlKeyRef* @this)
{
// The limit is the largest signed 64-bit value, returned as an unsigned size.
return long.MaxValue;
}
internal static unsafe sbyte* CharAllocate(StlCharAlloc* @this, ulong _Count)
{
void* raw;

// The same thresholds as NameAllocate apply, but the count is already in bytes, so no overflow
// guard is needed. For example, 5000 bytes take the aligned path, 20 bytes go to @new, and 0 bytes
// return null.
if (_Count >= 4096)
{
raw = AllocateAligned(_Count);
}
else if (_Count != 0)
{
raw = @new(_Count);
}
else
{
raw = null;
}
return ((sbyte*)raw);
}
internal static unsafe void CharDeallocate(StlCharAlloc* @this,  sbyte* _Ptr, ulong _Count)
{
Deallocate(_Ptr, (_Count));
}
internal static unsafe void WCharAssign( char* _Left,  char* _Right)
{
*(ushort*)_Left = *(ushort*)_Right;
}
internal static unsafe char* WCharMove( char* _First1,  char* _First2, ulong _Count)
{
// The count is converted from UTF-16 units to bytes, as in wmemmove.
return ((char*)memmove(_First1, _First2, _Count * 2));
}
internal static unsafe StlSliceEnd* Identity( StlSliceEnd* _Val)
{
return _Val;
}
internal static unsafe StlAllocTag* Block24Part64GetAlloc( Block24Part64* @this)
{
return ((StlAllocTag*)@this);
}
internal static unsafe ulong AllocTagMaxSize( StlAllocTag* allocator)
{
// This is the same 16-byte-element ceiling as NameVectorMaxSize.
return (1152921504606846975);
}
internal static unsafe StlIterBase* NameVectorIterBase( Block24Part071* @this)
{
return ((StlIterBase*)@this);
}
internal static unsafe StlIterBase* NameVectorIterBaseConst( Block24Part071* @this)
{
return ((StlIterBase*)@this);
}
internal static unsafe StlAllocTag* NameVectorGetAllocatorConst( Block24Part071* @this)
{
return ((StlAllocTag*)@this);
}
internal static unsafe void NameVectorStorageInit( Block24Part071* @this)
{
}
internal static unsafe void NameVectorDestroyRange( std.NameVector* @this, e.__l19.NameElement_t* _First, e.__l19.NameElement_t* _Last)
{
}
internal static unsafe Block16Part29* StorageSlot034GetBlock( StorageSlot034* @this)
{
return ((Block16Part29*)@this);
}
internal static unsafe StlNodeAlloc* Block16Part29GetAlloc( Block16Part29* @this)
{
return ((StlNodeAlloc*)@this);
}
internal static unsafe StlListNode** ListHead( Layout16Block063* @this)
{
return ((StlListNode**)@this);
}
internal static unsafe void ListFreeNode( Layout16Block063* @this,  StlListNode* _Pnode)
{
Deallocate(_Pnode, 40);
}
internal static unsafe StlListIter* ListBegin( StlListCtl* @this,  StlListIter* c)
{
*(long*)c = *(long*)@this;
return c;
}
internal static unsafe StlMapNode* UIntVectorValue( Block24Part089* @this)
{
return ((StlMapNode*)@this);
}
internal static unsafe StlMapNode* UIntVectorValueConst( Block24Part089* @this)
{
return ((StlMapNode*)@this);
}
internal static unsafe StlMapAlloc* UIntVectorGetAllocator( Block24Part089* @this)
{
return ((StlMapAlloc*)@this);
}
internal static unsafe void UIntVectorStorageInit(Block24Part089* @this)
{
}
internal static unsafe OgreMax.Types.NoteTrack** NoteTrackVectorFirst(Block24Part065* @this)
{
return ((OgreMax.Types.NoteTrack**)@this);
}
internal static unsafe StlMapIter* NoteTrackVectorGetAllocator(Block24Part065* @this)
{
return ((StlMapIter*)@this);
}
internal static unsafe void NoteTrackVectorStorageInit(Block24Part065* @this)
{
}
internal static unsafe void NoteTrackDeallocate( StlMapIter* @this,  OgreMax.Types.NoteTrack* _Ptr, ulong _Count)
{
// Each element is 56 bytes, so _Count × 56 gives the freed size.
Deallocate(_Ptr, _Count * 56);
}
internal static unsafe StlTreeNode** TreeHead( Layout16Block102* @this)
{
return ((StlTreeNode**)@this);
}
internal static unsafe void TreeFreeNode( Layout16Block102* @this,  StlTreeNode* _Pnode)
{
Deallocate(_Pnode, 40);
}
internal static unsafe StlTreeIter* TreeBegin(Layout16Block039* @this,  StlTreeIter* c)
{
*(long*)c = *(long*)@this;
return c;
}
internal static unsafe StlDequeNode** DequeHead( Layout16Block112* @this)
{
return ((StlDequeNode**)@this);
}
internal static unsafe void DequeFreeNode( Layout16Block112* @this,  StlDequeNode* _Pnode)
{
Deallocate(_Pnode, 232);
}
internal static unsafe StlDequeMap* DequeBegin(Layout16Block049* @this,  StlDequeMap* c)
{
*(long*)c = *(long*)@this;
return c;
}
internal static unsafe StlVecIterRef* CharVectorValue( Block24Part075* @this)
{
return ((StlVecIterRef*)@this);
}
internal static unsafe StlVecIterRef* CharVectorValueConst( Block24Part075* @this)
{
return ((StlVecIterRef*)@this);
}
internal static unsafe StlCharAlloc* CharVectorGetAllocator( Block24Part075* @this)
{
return ((StlCharAlloc*)@this);
}
internal static unsafe void CharVectorStorageInit(Block24Part075* @this)
{
}
internal static unsafe void CharVectorDestroyRange( std.CharVector* @this,  sbyte* _First,  sbyte* _Last)
{
}
internal static unsafe StlVecAlloc* Block16Part6GetAlloc( Block16Part6* @this)
{
return ((StlVecAlloc*)@this);
}
internal static unsafe void UIntVectorDestroyRange( std.UIntVector* @this,  uint* _First,  uint* _Last)
{
}
internal static unsafe std.cgz* ResetPointer(std.cgz* @this)
{
*(long*)@this = 0L;
return @this;
}
internal static unsafe void UIntDeallocate( StlMapAlloc* @this,  uint* _Ptr, ulong _Count)
{
// Each element is 4 bytes, matching UIntVectorAt's stride.
Deallocate(_Ptr, _Count * 4);
}
internal static unsafe Block16Part24* StorageSlot029GetBlock( StorageSlot029* @this)
{
return ((Block16Part24*)@this);
}
internal static unsafe StlHashAlloc* Block16Part24GetAlloc( Block16Part24* @this)
{
return ((StlHashAlloc*)@this);
}
internal static unsafe StlHashEntry** HashHead( Layout16Block058* @this)
{
return ((StlHashEntry**)@this);
}
internal static unsafe void HashFreeNode( Layout16Block058* @this,  StlHashEntry* _Pnode)
{
Deallocate(_Pnode, 40);
}
internal static unsafe StlHashNode* HashBegin(StlHashRoot* @this,  StlHashNode* c)
{
*(long*)c = *(long*)@this;
return c;
}
internal static unsafe Block16Part23* StorageSlot028GetBlock( StorageSlot028* @this)
{
return ((Block16Part23*)@this);
}
internal static unsafe StlStrAlloc* Block16Part23GetAlloc( Block16Part23* @this)
{
return ((StlStrAlloc*)@this);
}
internal static unsafe StlStrHead* Block16Part23GetHead( Block16Part23* @this)
{
return ((StlStrHead*)@this);
}
internal static unsafe StlFreeCtl* FreeCtlInit(StlFreeCtl* @this,  StlStrElem* _Pnode,  StlStrAlloc* _Plist)
{
*(StlStrElem**)@this = _Pnode;
return @this;
}
internal static unsafe StlStrElem** StrListFirstConst( Layout16Block057* @this)
{
return ((StlStrElem**)@this);
}
internal static unsafe void StrListFreeNode( Layout16Block057* @this,  StlStrElem* _Pnode)
{
Deallocate(_Pnode, 56);
}
internal static unsafe StlStrNode* PairRootBegin(StlPairRoot* @this,  StlStrNode* c)
{
*(long*)c = *(long*)@this;
return c;
}
internal static unsafe StorageSlot006* StorageSlot074GetSlot( StorageSlot074* @this)
{
return ((StorageSlot006*)@this);
}
internal static unsafe StlRbBase* StorageSlot006GetBase( StorageSlot006* @this)
{
return ((StlRbBase*)@this);
}
internal static unsafe StlSliceEnd* SliceEndOfConst(StlSliceNode* @this)
{
// Const twin of SliceEndOf, with the same 28-byte offset from the stored node pointer.
return ((StlSliceEnd*)(*(long*)@this + 28L));
}
internal static unsafe StlSliceElem** RbHeadNode( Layout16Block103* @this)
{
return ((StlSliceElem**)@this);
}
internal static unsafe Block16Part005* RbGetBlock( Layout16Block103* @this)
{
return ((Block16Part005*)@this);
}
internal static unsafe StlRbBase* RbGetBaseConst( Layout16Block103* @this)
{
return ((StlRbBase*)@this);
}
internal static unsafe StlRbHead* RbGetHead( Layout16Block103* @this)
{
return ((StlRbHead*)@this);
}
internal static unsafe void RbFreeNode( Layout16Block103* @this,  StlSliceElem* _Pnode)
{
Deallocate(_Pnode, 40);
}
internal static unsafe void RbInit( Layout16Block103* @this,  StlRbBase* _Al)
{
}
internal static unsafe StlRbHead* GetRbHeadOut( Layout16Block040* @this,  StlRbHead* c)
{
// c is returned untouched, and @this is not read.
return c;
}
internal static unsafe StlSliceNode* SliceBegin(Layout16Block040* @this,  StlSliceNode* c)
{
*(long*)c = *(long*)@this;
return c;
}
internal static unsafe std.bsp* StorageSlot022Value( StorageSlot022* @this)
{
return ((std.bsp*)@this);
}
internal static unsafe std.bsp* StorageSlot022ValueConst( StorageSlot022* @this)
{
return ((std.bsp*)@this);
}

}
