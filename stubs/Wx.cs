// Stand-in for the parts of wxWidgets that the program calls: wxString (48 bytes: its
// NUL-terminated UTF-16 characters at 0, its length at 8), translations, event type ids,
// format argument normalisers, the local converter, buffer data and three destructors.
using System.Runtime.InteropServices;

internal struct wxString { internal struct fw { } }
internal struct wxCStrData { }
internal struct wxFormatString { }
internal struct wxFormatStringArgument { }
internal struct wxCSConv { }
internal struct wxCmdLineParser { }
internal struct wxDir { }
internal struct wxRegKey { }
internal struct wxScopeGuardImplBase { }
internal struct wxTranslations
{
    internal struct wxMsgCatalogMap_wxImplementation_KeyEx { }
    internal struct wxMsgCatalogMap_wxImplementation_Pair { }
}
internal struct wxArrayString { internal struct reverse_iterator { } internal struct const_reverse_iterator { } }
internal struct wxArrayShort { internal struct reverse_iterator { } internal struct const_reverse_iterator { } }
internal struct wxArrayInt { internal struct reverse_iterator { } internal struct const_reverse_iterator { } }
internal struct wxArrayDouble { internal struct reverse_iterator { } internal struct const_reverse_iterator { } }
internal struct wxArrayLong { internal struct reverse_iterator { } internal struct const_reverse_iterator { } }
internal struct wxArrayPtrVoid { internal struct reverse_iterator { } internal struct const_reverse_iterator { } }
internal struct wxArraySpins { internal struct reverse_iterator { } internal struct const_reverse_iterator { } }
internal struct wxHolidayAuthoritiesArray { internal struct reverse_iterator { } internal struct const_reverse_iterator { } }
internal struct wxScopedCharBuffer { internal struct Data { } }
internal struct wxScopedWCharBuffer { internal struct Data { } }
internal struct wxStringArgNormalizer { }
internal struct wxCStrDataArgNormalizer { }
internal struct wxConstWCharArgNormalizer { }
internal struct wxWCharArgNormalizer { }
internal struct wxStringArgNormalizerBase { }
internal struct wxCStrDataArgNormalizerBase { }
internal struct wxWCharArgNormalizerBase { }

internal unsafe partial class Module1
{
    internal static int wxLastEventType = 10000;
    internal static wxTranslations* wxTranslationsCurrent;
    internal static wxCSConv** __imp_wxConvLocalPtr = (wxCSConv**)NativeMemory.AllocZeroed(8);
    internal static void* wxBufferNullData;

    internal static wxString* WxStringInit(wxString* self, char* text, ulong length)
    {
        NativeMemory.Clear(self, 48);
        char* chars = AllocateChars(null, length + 1);
        memmove(chars, text, length * 2);
        chars[length] = '\0';
        *(char**)self = chars;
        *((ulong*)self + 1) = length;
        return self;
    }

    internal static void WxStringDestroy(wxString* self)
    {
        DeallocateChars(null, *(char**)self, *((ulong*)self + 1) + 1);
        NativeMemory.Clear(self, 48);
    }

    internal static bool WxStringIsSameAs(wxString* self, wxString* str, bool compareWithCase)
    {
        ulong length = *((ulong*)self + 1);
        if (length != *((ulong*)str + 1))
            return false;
        char* left = *(char**)self, right = *(char**)str;
        for (ulong i = 0; i < length; i++)
        {
            if (left[i] != right[i] && (compareWithCase || char.ToLowerInvariant(left[i]) != char.ToLowerInvariant(right[i])))
                return false;
        }
        return true;
    }

    internal static int WxStringCmp(wxString* self, wxString* str)
    {
        ulong leftLength = *((ulong*)self + 1), rightLength = *((ulong*)str + 1);
        char* left = *(char**)self, right = *(char**)str;
        for (ulong i = 0; i < leftLength && i < rightLength; i++)
        {
            if (left[i] != right[i])
                return left[i] < right[i] ? -1 : 1;
        }
        return leftLength == rightLength ? 0 : leftLength < rightLength ? -1 : 1;
    }

    internal static int wxNewEventType()
    {
        return wxLastEventType++;
    }

    internal static wxTranslations* wxTranslationsGet()
    {
        return wxTranslationsCurrent;
    }

    internal static void wxTranslationsAddCatalog(wxTranslations* self, wxTranslations.wxMsgCatalogMap_wxImplementation_Pair* pairs, ulong count)
    {
        *(wxTranslations.wxMsgCatalogMap_wxImplementation_Pair**)self = pairs;
        *((ulong*)self + 1) = count;
    }

    /// <summary>
    /// Searches one flat array of 96-byte source and translation pairs with an exact,
    /// case-sensitive match, ignoring domain and context, which wxWidgets uses to pick the catalog
    /// and the message context. A miss gives null, as it does in wxWidgets.
    /// </summary>
    internal static wxString* wxTranslationsGetTranslatedString(wxTranslations* self, wxString* str, wxString* domain, wxString* context)
    {
        byte* pairs = *(byte**)self;
        for (ulong i = 0; i < *((ulong*)self + 1); i++)
        {
            if (WxStringIsSameAs((wxString*)(pairs + i * 96), str, true))
                return (wxString*)(pairs + i * 96 + 48);
        }
        return null;
    }

    internal static wxString* wxTranslationsGetUntranslatedString(wxString* str)
    {
        return str;
    }

    internal static void InitStringArgNormalizer(wxStringArgNormalizerBase* self, wxString* value, wxFormatString* fmt, uint index)
    {
        *(wxString**)self = value;
    }

    internal static void InitCStrDataArgNormalizer(wxCStrDataArgNormalizerBase* self, wxCStrData* value, wxFormatString* fmt, uint index)
    {
        *(wxCStrData**)self = value;
    }

    internal static void InitWCharArgNormalizer(wxWCharArgNormalizerBase* self, char* value, wxFormatString* fmt, uint index)
    {
        *(char**)self = value;
    }

    /// <summary>
    /// Returns a new zeroed block on each call, whereas wxWidgets hands back its one global local
    /// converter.
    /// </summary>
    internal static wxCSConv* wxGet_wxConvLocalPtr()
    {
        return (wxCSConv*)NativeMemory.AllocZeroed(8);
    }

    internal static void* GetBufferNullData()
    {
        if (wxBufferNullData == null)
            wxBufferNullData = NativeMemory.AllocZeroed(32);
        return wxBufferNullData;
    }

    internal static void ReleaseBufferData(void** holder)
    {
        byte* data = (byte*)*holder;
        if (data == GetBufferNullData() || --*(ulong*)(data + 16) != 0)
            return;
        if (data[24] != 0)
            free(*(void**)data);
        delete(data, 32);
    }

    internal static void DecRefDataHolderA(wxScopedWCharBuffer* self)
    {
        ReleaseBufferData((void**)self);
    }

    internal static void DecRefDataHolderB(wxScopedCharBuffer* self)
    {
        ReleaseBufferData((void**)self);
    }

    internal static void ReleaseHeldPointer(void** self)
    {
        delete(*self, 0);
        *self = null;
    }

    internal static void wxRegKeyDestroy(wxRegKey* self)
    {
        ReleaseHeldPointer((void**)self);
    }

    /// <summary>
    /// Frees only the block held at offset 0, whereas the wxWidgets wxDir destructor closes the
    /// open directory.
    /// </summary>
    internal static void wxDirDestroy(wxDir* self)
    {
        ReleaseHeldPointer((void**)self);
    }

    internal static void wxCmdLineParserDestroy(wxCmdLineParser* self)
    {
        ReleaseHeldPointer((void**)self);
    }
}
