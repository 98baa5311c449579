/*
 * Creates and removes the temporary files the PDF code asks for, reads a file's version into a
 * wxString, and zeroes three native objects when they are destroyed. OpenUniqueTempFile records
 * each opened FILE pointer with its path buffer in tempFilePaths, and CloseAndDeleteTempFile needs
 * that same pointer to find and delete the file.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static Dictionary<nint, nint> tempFilePaths = new Dictionary<nint, nint>();

    internal static _iobuf* OpenUniqueTempFile(void* PDFStateProxy, sbyte* mode, fc_TmpFileStruct_t* TmpFileStruct)
    {
        string folder = Marshal.PtrToStringUTF8(*(nint*)TmpFileStruct);
        sbyte* path = (sbyte*)Marshal.StringToCoTaskMemUTF8(Path.Combine(folder, "fcXXXXXX"));
        // mkstemp fills in the XXXXXX and creates the file; its descriptor is closed so that fopen
        // can reopen the path in the caller's mode.
        close(mkstemp(path));
        _iobuf* fp = fopen(path, mode);
        tempFilePaths[(nint)fp] = (nint)path;
        return fp;
    }

    internal static void CloseAndDeleteTempFile(void* PDFStateProxy, _iobuf* fp, fc_TmpFileStruct_t* TmpFileStruct)
    {
        fclose(fp);
        tempFilePaths.Remove((nint)fp, out nint path);
        DeleteTempFile((sbyte*)path, true);
    }

    internal static char* ReadVersion(ReadFileVersion* self, char* file, ReadFileVersion.TypeOfVersion type)
    {
        string name = new string(file), version = null;
        if (File.Exists(name))
        {
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(name);
            version = type == ReadFileVersion.TypeOfVersion.FILE_VERSION ? info.FileVersion : info.ProductVersion;
        }
        // A missing file, or one with no version resource, yields an empty string.
        version ??= "";
        WxStringDestroy((wxString*)self);
        fixed (char* text = version)
            WxStringInit((wxString*)self, text, (ulong)version.Length);
        return *(char**)self;
    }

    internal static void UIGroupDestroy(UIGroup* self)
    {
        NativeMemory.Clear(self, 88);
    }

    internal static void VueWaveDestroy(CVueWave* self)
    {
        NativeMemory.Clear(self, 336);
    }

    internal static void PDFRipDestroy(PDFRip* self)
    {
        NativeMemory.Clear(self, 168);
    }
}
