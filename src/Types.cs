/// <summary>
/// Declares internal types with no fields or methods, so each carries only its name, along with
/// three enums; ReadFileVersion and the nested e structs only scope the declarations inside them.
/// </summary>
internal struct CFileConvert { }
internal struct CFileConvertImplementation { }
internal struct CFileConvertOfficeToBmp { }
internal struct CFileConvertPDFToBMP { }
internal struct CFileConvertPSToBMP { }
internal struct CLayout { }
internal struct CPageInfo { }
internal struct CVueCommon { }
internal struct CVueFieryRegistryInfo { }
internal struct CVueWave { }
internal struct CWXAccelerator { }
internal struct FieryTonerInfo { }
internal struct FieryTrayInfo { }
internal struct PDFRip { }
internal struct RaveDocSet { }
internal struct ReadFileVersion
{
    /// <summary>
    /// Values are implicit in declaration order, so FILE_VERSION is 0 and FIERY_SAVE_VERSION is 1.
    /// </summary>
    internal enum TypeOfVersion { FILE_VERSION, FIERY_SAVE_VERSION }
}
internal struct TranslibPersistInfoWrap { }
internal struct UIGroup { }
internal struct fc_TmpFileStruct_t { }
internal struct CFieryVueApp { }
internal struct e { internal struct __l19 { internal struct NameElement_t { } } }
/// <summary>
/// WordScaleType_Auto is 0, so a default-initialized WordScaleType reads as Auto.
/// </summary>
internal enum WordScaleType { WordScaleType_Auto, WordScaleType_OriginalScale }
/// <summary>
/// With no members, any value of this enum comes from a cast or default, which is 0.
/// </summary>
internal enum eFileTypes { }
