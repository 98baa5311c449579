/*
 * Exercises the native runtime helpers through xUnit: C string search, overlapping moves, char
 * traits, the allocator family, the string buffer, the Windows file calls, temp-file deletion and
 * exception_ptr copying. Each test builds native inputs with the Native helpers and checks the
 * results by pointer offsets or raw words. The allocator theory runs every allocator at 0, 1 and
 * 5000 elements, so that large requests reach the 4096-byte threshold where alignment is checked.
 * The temp-file test writes the shared application block's first word and restores it in a finally
 * block.
 */
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using static Native;

public unsafe class CrtTests
{
    [Fact]
    public void CStringSearchFindsACharacterOrSubstringElseNull()
    {
        sbyte* text = Utf8("fiery vue");
        Assert.Equal(6, Module1.strchr(text, 'v') - text);
        Assert.True(Module1.strchr(text, 'z') == null);
        Assert.Equal(2, Module1.strstr(text, Utf8("ery")) - text);
        Assert.True(Module1.strstr(text, Utf8("eve")) == null);
    }

    [Fact]
    public void MovesCopyOverlappingRanges()
    {
        sbyte* bytes = Utf8("abcdef");
        // The destination comes first. Moving four bytes one place right turns abcdef into aabcdf,
        // so the overlapping copy must run back to front. wmemmove shifts cdef two places left,
        // and WCharMove shifts abcd two places right.
        Module1.CharTraitsMove(bytes + 1, bytes, 4);
        Assert.Equal("aabcdf", Marshal.PtrToStringUTF8((nint)bytes));
        fixed (char* chars = "abcdef".ToCharArray(), wide = "abcdef".ToCharArray())
        {
            Module1.wmemmove(chars, chars + 2, 4);
            Assert.Equal("cdefef", new string(chars, 0, 6));
            Module1.WCharMove(wide + 2, wide, 4);
            Assert.Equal("ababcd", new string(wide, 0, 6));
        }
    }

    [Fact]
    public void CharTraitsCompareAndConvert()
    {
        sbyte a = (sbyte)'a', b = (sbyte)'b', high = -1;
        int eof = -1, five = 5, big = 300;
        Assert.True(Module1.CharTraitsEq(&a, &a));
        Assert.False(Module1.CharTraitsEq(&a, &b));
        Module1.CharTraitsAssign(&a, &b);
        Assert.Equal(b, a);
        // Conversions go through unsigned char: -1 widens to 255, and 300 narrows to 44 (300 -
        // 256). NotEof maps the eof value -1 to 0 and returns any other value unchanged.
        Assert.Equal(255, Module1.CharTraitsToInt(&high));
        Assert.Equal((sbyte)44, Module1.CharTraitsToChar(&big));
        Assert.Equal(0, Module1.CharTraitsNotEof(&eof));
        Assert.Equal(5, Module1.CharTraitsNotEof(&five));
        Assert.Equal(-1, Module1.CharTraitsEof());
        Assert.False(Module1.CharTraitsEqIntType(&eof, &five));
    }

    [Fact]
    public void MaxULongPtrGivesTheLargerValue()
    {
        ulong small = 3, large = 5;
        Assert.True(Module1.MaxULongPtr(&small, &large) == &large);
    }

    private static void Usable(void* block, ulong bytes)
    {
        // An empty request must give null, and a block of 4096 bytes or more must be 32-byte
        // aligned. Filling every byte checks that the whole requested size is writable.
        if (bytes == 0)
        {
            Assert.True(block == null);
            return;
        }
        Assert.True(block != null);
        if (bytes >= 4096)
            Assert.Equal(0UL, (ulong)block % 32);
        NativeMemory.Fill(block, (nuint)bytes, 0xA5);
    }

    [Theory]
    [InlineData(0UL)]
    [InlineData(1UL)]
    [InlineData(5000UL)]
    public void AllocatorsGiveUsableMemoryAndTakeItBack(ulong n)
    {
        // With n = 1 every byte count below stays under 4096, and with n = 5000 every one is 4096
        // or more, so each allocator is tried on both sides of the line that Usable checks.
        void* p = Module1.AllocateBytes(n); Usable(p, n); Module1.Deallocate(p, n);
        var name = Module1.NameAllocate(null, n); Usable(name, n * 16); Module1.NameDeallocate(null, name, n);
        var chars = Module1.CharAllocate(null, n); Usable(chars, n); Module1.CharDeallocate(null, chars, n);
        var wide = Module1.AllocateChars(null, n); Usable(wide, n * 2); Module1.DeallocateChars(null, wide, n);
        var vec = Module1.AllocateVecElems(null, n); Usable(vec, n * 72); Module1.DeallocateVecElems(null, vec, n);
        var rb = Module1.AllocateRbNodes(null, n); Usable(rb, n * 40); Module1.DeallocateRbNodes(null, rb, n);
        var tree = Module1.AllocateTreeNodes(null, n); Usable(tree, n * 40); Module1.DeallocateTreeNodes(null, tree, n);
        var ptr = Module1.AllocatePtrElems(null, n); Usable(ptr, n * 24); Module1.DeallocatePtrElems(null, ptr, n);
        var deque = Module1.AllocateDequeNodes(null, n); Usable(deque, n * 232); Module1.DeallocateDequeNodes(null, deque, n);
        var pair = Module1.AllocatePairNodes(null, n); Usable(pair, n * 48); Module1.DeallocatePairNodes(null, pair, n);
        var layout = Module1.AllocateLayoutArray(null, n); Usable(layout, n * 8); Module1.FreeLayoutArray(null, layout, n);
        var uints = Module1.AllocateUintArray(null, n); Usable(uints, n * 4); Module1.UIntDeallocate(null, uints, n);
        var strings = Module1.AllocateWxStringArray(null, n); Usable(strings, n * 48); Module1.FreeWxStringArray(null, strings, n);
        if (n != 0)
        {
            void* memory = Module1.AllocateMemory((int)n);
            NativeMemory.Fill(memory, (nuint)n, 0xA5);
            Module1.free(memory);
        }
    }

    [Fact]
    public void StringBufferStartsEmptyAndFreesItsBlock()
    {
        wxString.fw* buffer = (wxString.fw*)Zeroed(8);
        *(long*)buffer = 1;
        Module1.StringBufferInit(buffer);
        Assert.Equal(0L, *(long*)buffer);
        Module1.StringBufferFree(buffer);
        *(void**)buffer = Module1.AllocateMemory(64);
        Module1.StringBufferFree(buffer);
    }

    [Fact]
    public void DeleteFileRemovesAFileAndAnswersZeroForAMissingOne()
    {
        string file = Path.GetTempFileName();
        fixed (char* name = file)
        {
            Assert.NotEqual(0, Module1.DeleteFile(name));
            Assert.False(File.Exists(file));
            Assert.Equal(0, Module1.DeleteFile(name));
        }
    }

    [Fact]
    public void CopyFileCopiesAndRefusesAnExistingTargetWhenAsked()
    {
        string source = Path.GetTempFileName(), target = Path.GetTempFileName();
        File.WriteAllText(source, "fiery");
        fixed (char* from = source, to = target)
        {
            // GetTempFileName has already created an empty target, so with fail-if-exists set the
            // copy answers 0 and leaves the target empty, while without the flag it overwrites the
            // target.
            Assert.Equal(0, Module1.CopyFile(from, to, 1));
            Assert.Equal("", File.ReadAllText(target));
            Assert.NotEqual(0, Module1.CopyFile(from, to, 0));
            Assert.Equal("fiery", File.ReadAllText(target));
        }
        File.Delete(target);
        fixed (char* from = source, to = target)
            Assert.NotEqual(0, Module1.CopyFile(from, to, 1));
        Assert.Equal("fiery", File.ReadAllText(target));
    }

    [Fact]
    public void DeleteTempFileRemovesUnlessTheApplicationKeepsTemporaryFiles()
    {
        string file = Path.GetTempFileName();
        Module1.DeleteTempFile(Utf8(file), true);
        Assert.False(File.Exists(file));
        File.WriteAllText(file, "");
        *(int*)Module1.wxGetApp() = 1;
        try
        {
            Module1.DeleteTempFile(Utf8(file), false);
            Assert.True(File.Exists(file));
        }
        finally
        {
            *(int*)Module1.wxGetApp() = 0;
        }
        // A null path passed with true must return without throwing.
        Module1.DeleteTempFile(null, true);
        File.Delete(file);
    }

    [Fact]
    public void ExceptionPtrAssignCopiesAndDestroyClears()
    {
        std.exception_ptr* left = (std.exception_ptr*)Zeroed(16), right = (std.exception_ptr*)Zeroed(16);
        *(long*)right = 7;
        *((long*)right + 1) = 9;
        // Assign returns its destination and copies both 8-byte words, and destroy then leaves
        // both words zero.
        Assert.True(Module1.ExceptionPtrAssign(left, right) == left);
        Assert.Equal(7L, *(long*)left);
        Assert.Equal(9L, *((long*)left + 1));
        Module1.ExceptionPtrDestroy(left);
        Assert.Equal(0L, *(long*)left | *((long*)left + 1));
    }
}
