/*
 * Runs the entry point Module1.Main and checks its effects. It returns 0 by default or the exit
 * code set beforehand, registers 26 custom event types with distinct ids, and leaves wxGetApp
 * returning one stable application object. Initialising one event type again gives it an id that
 * none had before.
 */
using System.Collections.Generic;
using Xunit;

public class StartTests
{
    private static int[] EventTypes()
    {
        return new[]
        {
            Module1.wxEVT_CUSTOMACCEL, Module1.wxEVT_SHOWCONSTRAINTMESSAGE, Module1.wxEVT_REFRESHVIEW, Module1.wxEVT_DOCLISTCLEAR,
            Module1.wxEVT_DOCLISTUPDATE, Module1.wxEVT_LYTCHANGED, Module1.wxEVT_PAGENAVIGATION, Module1.wxEVT_PAGESCROLL,
            Module1.wxEVT_DOCLISTDESTROY, Module1.wxEVT_VIEWSETTINSCHANGED, Module1.wxEVT_STARTCONVERT, Module1.wxEVT_ENDCONVERT,
            Module1.wxEVT_CANCELCONVERT, Module1.wxEVT_PROCESSDOC, Module1.wxEVT_PROCESSBMPS, Module1.wxEVT_PRINTERCHANGED,
            Module1.wxEVT_DOCSETTINGSUPDATE, Module1.wxEVT_CANCELDOCS, Module1.wxEVT_FIERYSCHANGED,
            Module1.wxEVT_DOCLISTDELETESELECTEDPAGES, Module1.wxEVT_CUT_CURRENTSELECTION, Module1.wxEVT_COPY_CURRENTSELECTION,
            Module1.wxEVT_PASTE_CURRENTSELECTION, Module1.wxEVT_INSERT_SECTION_BREAK, Module1.wxEVT_INSERT_TAB,
            Module1.wxEVT_REMOVE_SECTION_BREAK,
        };
    }

    [Fact]
    public unsafe void StartRegistersEveryEventTypeAndCreatesTheApplication()
    {
        Assert.Equal(0, Module1.Main());
        // Counting distinct values proves that no two of the 26 event types received the same id.
        Assert.Equal(26, new HashSet<int>(EventTypes()).Count);
        Assert.True(Module1.wxGetApp() != null);
        Assert.True(Module1.wxGetApp() == Module1.wxGetApp());
    }

    [Fact]
    public void StartReturnsTheExitCodeThatWasSet()
    {
        Module1.SetFieryVueExitCode(3);
        try
        {
            Assert.Equal(3, Module1.Main());
        }
        finally
        {
            // Reset so that later calls to Main return 0 again.
            Module1.SetFieryVueExitCode(0);
        }
    }

    [Fact]
    public void AnEventTypeInitialisedAgainGetsAnIdNoOtherHas()
    {
        Module1.Main();
        // Captured before the second initialisation, so the check also rules out the insert-tab
        // type getting back its own earlier id.
        int[] before = EventTypes();
        Module1.InitInsertTabEventType();
        Assert.DoesNotContain(Module1.wxEVT_INSERT_TAB, before);
    }
}
