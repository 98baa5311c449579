/*
 * Helpers the tests share for laying out unmanaged data: zeroed blocks, UTF-8 strings, wxString
 * objects and three-pointer vector headers. The assembly attribute turns off parallel test runs,
 * because tests change shared state in Module1.
 */
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static unsafe class Native
{
    internal static byte* Zeroed(int bytes)
    {
        return (byte*)NativeMemory.AllocZeroed((nuint)bytes);
    }

    internal static sbyte* Utf8(string text)
    {
        return (sbyte*)Marshal.StringToCoTaskMemUTF8(text);
    }

    internal static wxString* WxString(string text)
    {
        wxString* s = (wxString*)Zeroed(48);
        fixed (char* chars = text)
            Module1.WxStringInit(s, chars, (ulong)text.Length);
        return s;
    }

    internal static string Text(void* s)
    {
        // A wxString keeps its character pointer at offset 0 and its length in characters at
        // offset 8.
        return new string(*(char**)s, 0, (int)*((ulong*)s + 1));
    }

    internal static byte* Vector(ulong bytes)
    {
        byte** v = (byte**)Zeroed(24);
        v[0] = (byte*)Module1.AllocateBytes(bytes);
        // Begin, end and capacity end are set so that the vector is full: its size equals its
        // capacity, which is the given byte count.
        v[1] = v[2] = v[0] + bytes;
        return (byte*)v;
    }
}
