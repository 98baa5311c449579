/*
 * Checks wxWidgets-style helpers in Module1 that work on 48-byte wxString objects built with
 * WxString. They cover comparison, release, translation lookup through the catalog held in
 * wxTranslationsCurrent, format-argument wrappers, the local converter, shared buffer data and
 * deleting destructors. Each deleting destructor is called first with flag 0, which releases what
 * the object holds and keeps the block, and then with flag 1, which also frees the block.
 */
using Xunit;
using static Native;

public unsafe class WxTests
{
    [Fact]
    public void WxStringsCompareByText()
    {
        // Comparison is by text and case-sensitive: "fier" is less than "fiery" as its prefix, and
        // "Fiery" is less than "fiery" because 'F' (0x46) is below 'f' (0x66).
        wxString* fiery = WxString("fiery"), same = WxString("fiery"), fier = WxString("fier"), other = WxString("Fiery");
        Assert.True(Module1.WxStringEquals(fiery, same));
        Assert.False(Module1.WxStringNotEquals(fiery, same));
        Assert.False(Module1.WxStringEquals(fiery, fier));
        Assert.True(Module1.WxStringNotEquals(fiery, other));
        Assert.True(Module1.WxStringLess(fier, fiery));
        Assert.False(Module1.WxStringLess(fiery, fier));
        Assert.False(Module1.WxStringLessThan(null, fiery, same));
        Assert.True(Module1.WxStringLessThan(null, other, fiery));
    }

    [Fact]
    public void ReleaseWxStringFreesTheCharactersAndTheBlockWhenAsked()
    {
        wxString* kept = WxString("kept");
        // Flag 0 frees the characters and nulls their pointer but leaves the 48-byte block to the
        // caller.
        Assert.True(Module1.ReleaseWxString(kept, 0) == kept);
        Assert.True(*(char**)kept == null);
        wxString* owned = (wxString*)Module1.@new(48);
        fixed (char* text = "owned")
            Module1.WxStringInit(owned, text, 5);
        Assert.True(Module1.ReleaseWxString(owned, 1) == owned);
    }

    [Fact]
    public void TranslationComesFromTheCatalogOfTheCurrentTranslations()
    {
        wxString* hello = WxString("Hello"), other = WxString("Other");
        // With no translations installed, the lookup returns the same object it was given.
        Assert.True(Module1.wxGetTranslation(hello, null, null) == hello);
        // A catalog pair is 96 bytes: the key wxString at offset 0 and the translated value at
        // offset 48.
        wxTranslations.wxMsgCatalogMap_wxImplementation_Pair* pair = (wxTranslations.wxMsgCatalogMap_wxImplementation_Pair*)Zeroed(96);
        fixed (char* key = "Hello", value = "Bonjour")
        {
            Module1.WxStringInit((wxString*)pair, key, 5);
            Module1.WxStringInit((wxString*)((byte*)pair + 48), value, 7);
        }
        wxTranslations* translations = (wxTranslations*)Zeroed(16);
        Module1.wxTranslationsAddCatalog(translations, pair, 1);
        // Installed in the shared current-translations slot; the finally clears it so other tests
        // get untranslated strings.
        Module1.wxTranslationsCurrent = translations;
        try
        {
            Assert.Equal("Bonjour", Text(Module1.wxGetTranslation(hello, null, null)));
            // A key missing from the catalog also gives back the object passed in.
            Assert.True(Module1.wxGetTranslation(other, null, null) == other);
        }
        finally
        {
            Module1.wxTranslationsCurrent = null;
        }
        // The key getter returns the start of the pair; destroying the pair nulls the key's
        // character pointer.
        Assert.True(Module1.MsgCatalogMapGetKey(null, pair) == (wxString*)pair);
        Module1.MsgCatalogMapPairDestroy(pair);
        Assert.True(*(char**)pair == null);
    }

    [Fact]
    public void FormatArgumentsKeepTheirValue()
    {
        long* arg = (long*)Zeroed(8);
        wxString* s = WxString("value");
        // Each wrapper keeps the pointer it was given in its single 8-byte field, whatever the
        // format and index arguments are.
        Module1.FormatArgStringInit((wxStringArgNormalizer*)arg, s, null, 0);
        Assert.Equal((long)s, *arg);
        Module1.FormatArgCStrDataInit((wxCStrDataArgNormalizer*)arg, (wxCStrData*)s + 1, null, 1);
        Assert.Equal((long)s + 1, *arg);
        Module1.FormatArgWCharInit((wxConstWCharArgNormalizer*)arg, (char*)s + 2, null, 2);
        Assert.Equal((long)((char*)s + 2), *arg);
        Module1.FormatArgWCharInit((wxWCharArgNormalizer*)arg, (char*)s, null, 3);
        Assert.Equal((long)s, *arg);
        wxFormatString* format = (wxFormatString*)Zeroed(8);
        Module1.FormatStringArgumentInit((wxFormatStringArgument*)arg, format);
        Assert.True(Module1.FormatStringArgumentGet((wxFormatStringArgument*)arg) == format);
        // Assigning null replaces the stored format string.
        Module1.FormatStringArgumentAssign((wxFormatStringArgument*)arg, null);
        Assert.True(Module1.FormatStringArgumentGet((wxFormatStringArgument*)arg) == null);
    }

    [Fact]
    public void LocalConverterIsCreatedOnce()
    {
        wxCSConv* converter = Module1.wxGet_wxConvLocal();
        Assert.True(converter != null);
        // A second call returns the same instance, so the converter is created only once.
        Assert.True(Module1.wxGet_wxConvLocal() == converter);
    }

    [Fact]
    public void BufferDataIsSharedWhenEmptyAndFreedWithItsLastOwner()
    {
        // Both buffer kinds share one empty data object; releasing holders that point at it leaves
        // its count at offset 16 at 0.
        Assert.True((void*)Module1.GetDataHolderAData() == Module1.GetDataHolderBData());
        void** holder = (void**)Zeroed(8);
        *holder = Module1.GetDataHolderAData();
        Module1.ReleaseDataHolderA((wxScopedWCharBuffer*)holder);
        Module1.ReleaseDataHolderB((wxScopedCharBuffer*)holder);
        Assert.Equal(0UL, *((ulong*)Module1.GetDataHolderBData() + 2));

        // Hand-built data: a payload pointer at 0, a count of 2 at offset 16 and byte 24 set.
        // Releasing through B lowers the count from 2 to 1, and the release through A removes the
        // last reference.
        byte* data = (byte*)Module1.@new(32);
        *(void**)data = Module1.AllocateMemory(16);
        *(ulong*)(data + 16) = 2;
        data[24] = 1;
        *holder = data;
        Module1.ReleaseDataHolderB((wxScopedCharBuffer*)holder);
        Assert.Equal(1UL, *(ulong*)(data + 16));
        Module1.ReleaseDataHolderA((wxScopedWCharBuffer*)holder);
    }

    [Fact]
    public void DeletingDestructorsReleaseWhatTheyHoldAndReturnTheObject()
    {
        // Each object's first slot holds a 16-byte block; flag 0 releases it and nulls the slot,
        // as checked below.
        void** regKey = (void**)Module1.@new(80), dir = (void**)Module1.@new(8), parser = (void**)Module1.@new(8);
        foreach (void** o in new[] { regKey, dir, parser })
            *o = Module1.@new(16);
        Assert.True(Module1.RegKeyDeletingDestructor((wxRegKey*)regKey, 0) == regKey);
        Assert.True(Module1.DirDeletingDestructor((wxDir*)dir, 0) == dir);
        Assert.True(Module1.ReleaseCmdLineParser((wxCmdLineParser*)parser, 0) == parser);
        Assert.True(*regKey == null && *dir == null && *parser == null);
        Assert.True(Module1.RegKeyDeletingDestructor((wxRegKey*)regKey, 1) == regKey);
        Assert.True(Module1.DirDeletingDestructor((wxDir*)dir, 1) == dir);
        Assert.True(Module1.ReleaseCmdLineParser((wxCmdLineParser*)parser, 1) == parser);
    }
}
