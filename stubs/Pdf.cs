// Stand-in for the PDF library and the Fiery RIP that render a PDF into bitmaps: they are not
// rebuilt. The state proxy keeps the caller's private pointer at 0; both routes only check that
// the document is a readable PDF.
using System.IO;

internal unsafe partial class Module1
{
    internal static void* PDFGetPrivatePtr(void* PDFStateProxy)
    {
        return *(void**)PDFStateProxy;
    }

    internal static int RenderPdfDocument(char* pDocName, bool* outFlag)
    {
        string name = new string(pDocName);
        byte[] start = new byte[5];
        *outFlag = false;
        if (!File.Exists(name))
            return 0;
        using (FileStream stream = File.OpenRead(name))
            *outFlag = stream.Read(start, 0, 5) == 5 && System.Text.Encoding.ASCII.GetString(start) == "%PDF-";
        return *outFlag ? 1 : 0;
    }

    internal static int ConvertPDFToBmpFirstRoute(CFileConvertPDFToBMP* this_arg, eFileTypes fileType, char* pDocName, bool* outFlag)
    {
        return RenderPdfDocument(pDocName, outFlag);
    }

    internal static int ConvertPDFToBmpSecondRoute(CFileConvertPDFToBMP* this_arg, eFileTypes fileType, char* pDocName, bool* outFlag)
    {
        return RenderPdfDocument(pDocName, outFlag);
    }
}
