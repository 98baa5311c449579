// Stand-in for Microsoft's C and C++ runtime and the Windows API calls the program imports:
// the C functions bind to this machine's C library; operator new/delete, the aligned allocation
// of the STL, exception_ptr and the two Windows file calls are written here.
using System.IO;
using System.Runtime.InteropServices;

internal struct _iobuf { }

internal unsafe partial class Module1
{
    [DllImport("libc")]
    internal static extern void* memmove(void* _Dst, void* _Src, ulong _Size);

    [DllImport("libc")]
    internal static extern void free(void* _Block);

    [DllImport("libc")]
    internal static extern int remove(sbyte* _FileName);

    [DllImport("libc", EntryPoint = "strchr")]
    internal static extern sbyte* CrtStrchr(sbyte* _String, int _Ch);

    [DllImport("libc", EntryPoint = "strstr")]
    internal static extern sbyte* CrtStrstr(sbyte* _String, sbyte* _SubString);

    [DllImport("libc")]
    internal static extern void* malloc(ulong _Size);

    /// <summary>
    /// Bound to malloc, which returns null on failure, whereas C++ operator new throws
    /// std::bad_alloc.
    /// </summary>
    [DllImport("libc", EntryPoint = "malloc")]
    internal static extern void* @new(ulong _Size);

    [DllImport("libc")]
    internal static extern _iobuf* fopen(sbyte* _FileName, sbyte* _Mode);

    [DllImport("libc")]
    internal static extern int fclose(_iobuf* _Stream);

    [DllImport("libc")]
    internal static extern int mkstemp(sbyte* _Template);

    [DllImport("libc")]
    internal static extern int close(int _FileHandle);

    internal static void delete(void* memory, ulong size)
    {
        free(memory);
    }

    internal static void* AllocateAligned(ulong _Bytes)
    {
        byte* raw = (byte*)@new(_Bytes + 39);
        byte* aligned = (byte*)(((ulong)raw + 39) & ~31UL);
        ((void**)aligned)[-1] = raw;
        return aligned;
    }

    internal static void Deallocate(void* _Ptr, ulong _Bytes)
    {
        if (_Bytes >= 4096)
            _Ptr = ((void**)_Ptr)[-1];
        delete(_Ptr, _Bytes);
    }

    /// <summary>
    /// Copies the two words without touching a reference count, whereas the runtime's copy shares
    /// ownership of the stored exception by incrementing one.
    /// </summary>
    internal static void __ExceptionPtrCopy(void* _Dest, void* _Src)
    {
        ((void**)_Dest)[0] = ((void**)_Src)[0];
        ((void**)_Dest)[1] = ((void**)_Src)[1];
    }

    internal static void __ExceptionPtrDestroy(void* _Ptr)
    {
        ((void**)_Ptr)[0] = null;
        ((void**)_Ptr)[1] = null;
    }

    internal static int DeleteFileW(char* lpFileName)
    {
        string name = new string(lpFileName);
        if (!File.Exists(name))
            return 0;
        File.Delete(name);
        return 1;
    }

    internal static int CopyFileW(char* lpExistingFileName, char* lpNewFileName, int bFailIfExists)
    {
        string source = new string(lpExistingFileName), target = new string(lpNewFileName);
        if (!File.Exists(source) || (bFailIfExists != 0 && File.Exists(target)))
            return 0;
        File.Copy(source, target, true);
        return 1;
    }
}
