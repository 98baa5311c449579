// Stand-in for Microsoft Office, which turns Office documents into bitmaps: it is not on this
// machine, so the conversion answers 0.
internal unsafe partial class Module1
{
    internal static int OfficeConvertToBmp(CFileConvert* this_arg, eFileTypes filetype)
    {
        return 0;
    }
}
