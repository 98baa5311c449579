/*
 * Checks document routines exposed through Module1 by building their input records in unmanaged
 * memory and then checking what can be observed: files appearing and disappearing in a temporary
 * folder, return codes and out flags, version strings, a stored pointer slot, and blocks cleared
 * to zero. Two tests change a field inside the block returned by wxGetApp and restore it in a
 * finally block. The restore matters because tests run one at a time and share that block, so a
 * field left changed would alter later tests.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using static Native;

public unsafe class DocumentTests
{
    /// <summary>
    /// Writes a null-terminated byte string to a C stream, used below to put known content into a
    /// temp file before it is closed.
    /// </summary>
    [DllImport("libc")]
    private static extern int fputs(sbyte* text, _iobuf* stream);

    [Fact]
    public void TempFilesAreNewFilesInTheFolderAndGoWhenClosed()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        // The routines receive a pointer to a pointer to this 16-byte record, whose first slot
        // holds the folder path as UTF-8, so the folder is reached through two indirections.
        byte* record = Zeroed(16);
        *(sbyte**)record = Utf8(folder);
        void** proxy = (void**)Zeroed(8);
        *proxy = record;

        _iobuf* first = Module1.OpenTempFile(proxy, Utf8("w"));
        // Assert.Single both proves that exactly one file was created and returns its path.
        string firstPath = Assert.Single(Directory.GetFiles(folder));
        _iobuf* second = Module1.OpenTempFileAtPath(proxy, Utf8("w"), null);
        // The second file is the only entry whose path differs from the first, which shows each
        // call creates a new file rather than reusing one.
        string secondPath = Assert.Single(Directory.GetFiles(folder), path => path != firstPath);
        Assert.True(first != null && second != null);
        // Closing removes only the file passed in; the other stays until its own close.
        Module1.CloseTempFile(proxy, first);
        Assert.False(File.Exists(firstPath));
        Assert.True(File.Exists(secondPath));
        Module1.CloseTempFile(proxy, second);
        Assert.Empty(Directory.GetFiles(folder));

        _iobuf* kept = Module1.OpenTempFile(proxy, Utf8("w"));
        string keptPath = Assert.Single(Directory.GetFiles(folder));
        fputs(Utf8("fiery"), kept);
        *(int*)Module1.wxGetApp() = 1;
        try
        {
            Module1.CloseTempFile(proxy, kept);
        }
        finally
        {
            *(int*)Module1.wxGetApp() = 0;
        }
        Assert.Equal("fiery", File.ReadAllText(keptPath));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ConvertPDFToBmpAnswersFromTheDocumentOnEitherRoute()
    {
        string pdf = Path.GetTempFileName(), text = Path.GetTempFileName();
        File.WriteAllText(pdf, "%PDF-1.4\n");
        File.WriteAllText(text, "plain text");
        bool done = false;
        byte* app = (byte*)Module1.wxGetApp();
        try
        {
            // Byte 4 of the application block selects the route; both values 0 and 1 must give the
            // same answers for each of the three inputs.
            foreach (byte route in new byte[] { 0, 1 })
            {
                app[4] = route;
                fixed (char* name = pdf)
                    Assert.Equal(1, Module1.ConvertPDFToBmp(null, 0, name, &done));
                Assert.True(done);
                fixed (char* name = text)
                    Assert.Equal(0, Module1.ConvertPDFToBmp(null, 0, name, &done));
                Assert.False(done);
                fixed (char* name = pdf + ".missing")
                    Assert.Equal(0, Module1.ConvertPDFToBmp(null, 0, name, &done));
            }
        }
        finally
        {
            // Restored so later tests see route 0 again.
            app[4] = 0;
        }
        File.Delete(pdf);
        File.Delete(text);
    }

    [Fact]
    public void OfficeConversionAndScaleSetting()
    {
        // Auto gives true even when the flag is false, OriginalScale gives false even when it is
        // true, and an unlisted value such as 7 simply returns the flag.
        Assert.Equal(0, Module1.OfficeToBmpConvert(null, 0));
        Assert.True(Module1.ResolveScaleToA4(WordScaleType.WordScaleType_Auto, false));
        Assert.False(Module1.ResolveScaleToA4(WordScaleType.WordScaleType_OriginalScale, true));
        Assert.True(Module1.ResolveScaleToA4((WordScaleType)7, true));
        Assert.False(Module1.ResolveScaleToA4((WordScaleType)7, false));
    }

    [Fact]
    public void ReadFileVersionGivesTheFileAndProductVersions()
    {
        // The 48-byte reader starts zeroed; the primary call yields the four-part file version,
        // the secondary the product version. Afterwards the string held at the start of the reader
        // differs from the file version, and a path with no file yields an empty string.
        ReadFileVersion* reader = (ReadFileVersion*)Zeroed(48);
        fixed (char* file = typeof(Module1).Assembly.Location)
        {
            Assert.Equal("1.0.0.0", new string(Module1.ReadFileVersionPrimary(reader, file)));
            Assert.StartsWith("1.0.0", new string(Module1.ReadFileVersionSecondary(reader, file)));
            Assert.NotEqual("1.0.0.0", Text(reader));
        }
        fixed (char* file = "/nonexistent/FieryVue.dll")
            Assert.Equal("", new string(Module1.ReadFileVersionPrimary(reader, file)));
    }

    [Fact]
    public void PersistentInfoIsKeptAndReleasedThroughTheTranslationLibrary()
    {
        TranslibPersistInfoWrap* wrap = (TranslibPersistInfoWrap*)Zeroed(8);
        *(long*)wrap = 5;
        Module1.PersistInfoInit(wrap);
        Assert.True(Module1.PersistInfoGet(wrap) == null);
        // Destroy is called on an empty slot here and must not fail; after a Set, Destroy releases
        // the stored block and clears the slot to null.
        Module1.PersistInfoDestroy(wrap);
        void* info = Module1.AllocateMemory(32);
        Module1.PersistInfoSet(wrap, info);
        Assert.True(Module1.PersistInfoGet(wrap) == info);
        Module1.PersistInfoDestroy(wrap);
        Assert.True(Module1.PersistInfoGet(wrap) == null);
    }

    /// <summary>
    /// Fills a freshly allocated block with 0xFF, so a later all-zero check proves that the
    /// destructor wrote every byte rather than finding memory already zero.
    /// </summary>
    private static byte* Filled(int size)
    {
        byte* block = (byte*)Module1.@new((ulong)size);
        NativeMemory.Fill(block, (nuint)size, 0xFF);
        return block;
    }

    [Fact]
    public void DeletingDestructorsClearTheObjectAndFreeItWhenAsked()
    {
        byte* group = Filled(88), wave = Filled(336), rip = Filled(168);
        // With flag 0 each destructor clears its object and returns the same pointer without
        // freeing it, so the contents can still be checked; with flag 1 the block is also freed,
        // so it is not read afterwards.
        Assert.True(Module1.ReleaseUIGroup((UIGroup*)group, 0) == group);
        Assert.True(Module1.VueWaveDeletingDestructor((CVueWave*)wave, 0) == wave);
        Assert.True(Module1.PDFRipDeletingDestructor((PDFRip*)rip, 0) == rip);
        Assert.True(new ReadOnlySpan<byte>(group, 88).IndexOfAnyExcept((byte)0) < 0);
        Assert.True(new ReadOnlySpan<byte>(wave, 336).IndexOfAnyExcept((byte)0) < 0);
        Assert.True(new ReadOnlySpan<byte>(rip, 168).IndexOfAnyExcept((byte)0) < 0);
        Assert.True(Module1.ReleaseUIGroup((UIGroup*)group, 1) == group);
        Assert.True(Module1.VueWaveDeletingDestructor((CVueWave*)wave, 1) == wave);
        Assert.True(Module1.PDFRipDeletingDestructor((PDFRip*)rip, 1) == rip);
    }
}
