/*
 * Holds the process-wide application state and the start-up sequence. Main initialises each custom
 * wx event type in a fixed order, then creates the application object and returns
 * fieryVueExitCode. The application object is an 8-byte zeroed native block that wxGetApp makes
 * lazily and shares with every caller. Its int at offset 0 holds the temp-file flags, and its byte
 * at offset 4 chooses the PDF route.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static int fieryVueExitCode;
    internal static CFieryVueApp* fieryVueApp;

    internal static int wxEVT_CUSTOMACCEL, wxEVT_SHOWCONSTRAINTMESSAGE, wxEVT_REFRESHVIEW, wxEVT_DOCLISTCLEAR,
        wxEVT_DOCLISTUPDATE, wxEVT_LYTCHANGED, wxEVT_PAGENAVIGATION, wxEVT_PAGESCROLL, wxEVT_DOCLISTDESTROY,
        wxEVT_VIEWSETTINSCHANGED, wxEVT_STARTCONVERT, wxEVT_ENDCONVERT, wxEVT_CANCELCONVERT, wxEVT_PROCESSDOC,
        wxEVT_PROCESSBMPS, wxEVT_PRINTERCHANGED, wxEVT_DOCSETTINGSUPDATE, wxEVT_CANCELDOCS, wxEVT_FIERYSCHANGED,
        wxEVT_DOCLISTDELETESELECTEDPAGES, wxEVT_CUT_CURRENTSELECTION, wxEVT_COPY_CURRENTSELECTION,
        wxEVT_PASTE_CURRENTSELECTION, wxEVT_INSERT_SECTION_BREAK, wxEVT_INSERT_TAB, wxEVT_REMOVE_SECTION_BREAK;

    internal static int Main()
    {
        InitCustomAccelEventType();
        InitShowConstraintMessageEventType();
        InitRefreshViewEventType();
        InitDocListClearEventType();
        InitDocListUpdateEventType();
        InitLayoutChangedEventType();
        InitPageNavigationEventType();
        InitPageScrollEventType();
        InitDocListDestroyEventType();
        InitViewSettingsChangedEventType();
        InitStartConvertEventType();
        InitEndConvertEventType();
        InitCancelConvertEventType();
        InitProcessDocEventType();
        InitProcessBitmapsEventType();
        InitPrinterChangedEventType();
        InitDocSettingsUpdateEventType();
        InitCancelDocsEventType();
        InitFierySChangedEventType();
        InitDocListDeleteSelectedPagesEventType();
        InitCutSelectionEventType();
        InitCopySelectionEventType();
        InitPasteSelectionEventType();
        InitInsertSectionBreakEventType();
        InitInsertTabEventType();
        InitRemoveSectionBreakEventType();
        wxGetApp();
        return fieryVueExitCode;
    }

    internal static CFieryVueApp* wxGetApp()
    {
        if (fieryVueApp == null)
            fieryVueApp = (CFieryVueApp*)NativeMemory.AllocZeroed(8);
        return fieryVueApp;
    }

    internal static int GetTempFileFlags(CFieryVueApp* app)
    {
        return *(int*)app;
    }

    internal static bool UsesFirstPdfRoute(CFieryVueApp* app)
    {
        // Any nonzero byte at offset 4 counts as true, not only 1.
        return *((byte*)app + 4) != 0;
    }
}
