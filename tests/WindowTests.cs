/*
 * Drives Module1's window, dialog, property-page, GDI and control helpers against host-made
 * windows, then checks what each helper returned, what it wrote into its struct and what the host
 * recorded. Each test builds the native-layout structs on the stack or through the Create helpers
 * and puts a Host window into the innermost CWnd base. It then calls a helper through a pointer
 * and reads the results back through Host.Enabled, Host.Control, Window, treeItems or gdiObjects.
 * Pointer casts let one instance stand in for several related dialog or control types that share a
 * base layout.
 */
using System;
using Xunit;
using static Module1;

/// <summary>
/// Marked unsafe because every helper takes raw struct pointers and several tests take the address
/// of stack locals.
/// </summary>
public unsafe class WindowTests
{
    [Fact]
    public void StatusGraphClicksCycleItsTypes() {
        AutoStatusGraphCtrl graph = default;
        StatusGraphType[] seen = new StatusGraphType[3];
        for (int click = 0; click < 3; click++) {
            // The handler gets the whole AutoStatusGraphCtrl, but the type is read from its Base,
            // so the click must update the embedded base in place.
            OnAutoStatusGraphClick(&graph, 0u, default);
            seen[click] = graph.Base.m_type;
        }
        Assert.Equal(new[] { StatusGraphType.Line, StatusGraphType.Text, StatusGraphType.Bars }, seen);
        graph.Base.m_type = (StatusGraphType)7;
        StatusGraphToggleType(&graph.Base, 0u, default);
        Assert.Equal((StatusGraphType)7, graph.Base.m_type);
        // Erasing the background and handling a message with zero arguments are both expected to
        // report 1.
        Assert.Equal(1, StatusGraphEraseBkgnd(&graph.Base));
        Assert.Equal(1L, StatusGraphHandleMessage(&graph.Base, 0ul, 0L));
    }

    [Fact]
    public void CreateHelpersConstructTheirObjects() {
        WlPropPage* page = (WlPropPage*)CreatePropPage();
        Assert.Equal(104u, page->Base.m_dwSize);
        Assert.Equal(1, page->Base.m_bFirstSetActive);
        WlDialog* dialog = (WlDialog*)CreateWlDialog();
        Assert.Equal(0u, dialog->Base.m_nIDTemplate);
        Assert.True(dialog->Base.m_pParentWnd == null);
        UserSheet* sheet = (UserSheet*)CreateUserSheet();
        Assert.Equal(0, sheet->Base.m_bStacked);
    }

    [Fact]
    public void SheetAndPageHandlers() {
        // The sheet starts stacked (1) so that the OnCreate check can show the handler clearing
        // it.
        WlPropSheet sheet = new WlPropSheet { Base = new CPropertySheet { Base = new CWnd { m_hWnd = Host.Window() }, m_bStacked = 1 } };
        Assert.Equal(0, PropSheetOnCreate(&sheet, null));
        Assert.Equal(0, sheet.Base.m_bStacked);
        // The default command is posted to the queue rather than sent, so PeekMessageW with remove
        // flag 1 must find a WM_COMMAND (0x0111) carrying 1006 on the sheet's window.
        PropSheetPostDefaultCommand(&sheet);
        tagMSG message;
        Assert.Equal(1, PeekMessageW(&message, sheet.Base.Base.m_hWnd, 0u, 0u, 1u));
        Assert.Equal((0x0111u, 1006ul), (message.message, message.wParam));
        Assert.Equal(0L, PropSheetHandleEvent(&sheet, 0ul, 0L));
        Assert.Equal(1, PropSheetAcceptString(&sheet, null));

        WlPropPage* page = (WlPropPage*)CreatePropPage();
        // Only the final state is checked: by the time DiagsPageOnSetActive returns 1, the page's
        // first-activation flag is 0.
        OnPropPageSetActive(page, 1);
        OnPropPageReset(page);
        OnPropPageApply(page);
        Assert.Equal(1, DiagsPageOnSetActive((CDiagsPage*)page));
        Assert.Equal(0, page->Base.m_bFirstSetActive);
        // ConnMgmtPage keeps the same flag two bases deep, and its own SetActive must clear it
        // too.
        ConnMgmtPage rules = default;
        rules.Base.Base.m_bFirstSetActive = 1;
        Assert.Equal(1, ConnMgmtPageOnSetActive(&rules));
        Assert.Equal(0, rules.Base.Base.m_bFirstSetActive);
    }

    [Fact]
    public void GdiObjectsAndResources() {
        CFont font = default;
        // LOGFONT asks for height -16 and width 7. GetObject must return the full struct size and
        // echo those two fields, and an unknown handle must give 0.
        tagLOGFONTW logFont = new tagLOGFONTW { lfHeight = -16, lfWidth = 7 };
        Assert.Equal(1, CreateFontObject(&font, &logFont));
        tagLOGFONTW readBack;
        Assert.Equal(sizeof(tagLOGFONTW), GetObject(font.Base.m_hObject, sizeof(tagLOGFONTW), &readBack));
        Assert.Equal((-16, 7), (readBack.lfHeight, readBack.lfWidth));
        Assert.Equal(0, GetObject((void*)0x7FFFFFFFL, 4, &readBack));

        // Once the font is selected into the screen DC, the metrics show the negative requested
        // height as a positive 16 alongside the average width 7. An unknown DC fails with 0.
        HDC__* dc = GetDC(null);
        SelectObject(dc, font.Base.m_hObject);
        tagTEXTMETRICW metrics;
        Assert.Equal(1, GetTextMetrics(dc, &metrics));
        Assert.Equal((16, 7), (metrics.tmHeight, metrics.tmAveCharWidth));
        Assert.Equal(0, GetTextMetrics((HDC__*)0x7FFFFFFFL, &metrics));

        CPen pen = default;
        // Pen style 0, width 3, colour 0xFF. The 16-byte read follows LOGPEN: the style, the width
        // as a POINT's x and y, then the colour, so indexes 1 and 3 hold 3 and 0xFF.
        Assert.Equal(1, CreatePenObject(&pen, 0, 3, 0xFFu));
        int* logPen = stackalloc int[4];
        Assert.Equal(16, GetObject(pen.Base.m_hObject, 16, logPen));
        Assert.Equal((3, 0xFF), (logPen[1], logPen[3]));
        // The three-word block is reinterpreted as a tagLOGPALETTE. With a zero size and a null
        // buffer, GetObject is expected to return 12.
        uint* logPalette = stackalloc uint[] { 0x00020300u, 0x112233u, 0x445566u };
        CPalette palette = default;
        Assert.Equal(1, CreatePaletteObject(&palette, (tagLOGPALETTE*)logPalette));
        Assert.Equal(12, GetObject(palette.Base.m_hObject, 0, null));
        CMenu menu = default;
        Assert.Equal(1, CreatePopupMenuObject(&menu));
        Assert.True(menu.m_hMenu != null);

        // Wrapping the same font handle twice must yield the identical pointer, and the wrapper
        // must hold the original handle. A null brush handle wraps to null.
        CFont* wrapper = WrapFontHandle((HFONT__*)font.Base.m_hObject);
        Assert.True(wrapper == WrapFontHandle((HFONT__*)font.Base.m_hObject));
        Assert.True(wrapper->Base.m_hObject == font.Base.m_hObject);
        Assert.True(WrapBrushHandle(null) == null);
        CBitmap bitmap = default;
        // Resource ids 101 and 102 are expected to fail, giving 0 and a null cursor.
        Assert.Equal(0, LoadBitmapObject(&bitmap, 101u));
        Assert.True(LoadCursorResource(null, 102u) == null);
        Assert.Equal(3f, ceil(2.1f));
    }

    [Fact]
    public void WindowLookup() {
        HWND__* top;
        // The strings are pinned because CreateWindowExW and FindWndByName take raw char pointers.
        // The window sits at 5000,5000 and is 100 wide, away from the other test windows.
        fixed (char* className = "LookupClass", title = "Lookup") {
            top = CreateWindowExW(0u, className, title, WS_VISIBLE, 5000, 5000, 100, 100, null, null, null, null);
            Assert.True(FindWndByName(className, title)->m_hWnd == top);
            // A null class name matches on title alone. Reusing the class name as a title must
            // find nothing.
            Assert.True(FindWndByName(null, title)->m_hWnd == top);
            Assert.True(FindWndByName(className, className) == null);
        }
        // The child's id goes in the menu slot, as with Win32 child windows. It covers 5010 to
        // 5030, inside the parent.
        HWND__* child = CreateWindowExW(0u, null, null, WS_VISIBLE, 5010, 5010, 20, 20, top, (HMENU__*)1, null, null);
        // Point 5015 falls in both windows and must resolve to the child. Point 5050 lies only in
        // the parent, and -5000 lies in neither, so it gives null.
        Assert.True(WindowFromPointWrapped(new tagPOINT { x = 5015, y = 5015 })->m_hWnd == child);
        Assert.True(WindowFromPointWrapped(new tagPOINT { x = 5050, y = 5050 })->m_hWnd == top);
        Assert.True(WindowFromPointWrapped(new tagPOINT { x = -5000, y = -5000 }) == null);
        // Focus moves to the child and is then cleared, and the wrapped lookup must follow both
        // changes, ending in null.
        SetFocus(child);
        Assert.True(GetFocusWrapped()->m_hWnd == child);
        SetFocus(null);
        Assert.True(GetFocusWrapped() == null);
    }

    [Fact]
    public void ProfilesDialogButtonsFollowTheirFlags() {
        // The ProfilesDlg layout supplies the controls whose ids are listed below.
        ProfilesDlg dialog = new ProfilesDlg { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Dialog("ProfilesDlg") } } };
        HWND__* window = dialog.Base.Base.m_hWnd;
        (uint flag, int id)[] buttons = { (1u, 4195), (16u, 4197), (256u, 4295), (65536u, 4292), (4096u, 4293) };
        foreach ((uint flag, int id) in buttons) {
            // Disabling one flag must turn off only its own button. The other buttons are still
            // enabled here only because the previous iteration re-enabled its button before the
            // loop moved on.
            ProfilesDlgSetFlaggedButtons(&dialog, 0, flag);
            foreach ((uint _, int other) in buttons) {
                Assert.Equal(other != id, Host.Enabled(window, other));
            }
            Assert.Equal(0, ProfilesDlgGetFlaggedButton(&dialog, flag));
            ProfilesDlgSetFlaggedButtons(&dialog, 1, flag);
            Assert.Equal(1, ProfilesDlgGetFlaggedButton(&dialog, flag));
        }
        // With 4293 off and 4292 on, the mask 65536|4096 still reports 1. After 4197 is disabled,
        // 1|16 reports 1 through 4195. Flag 2 has no button and reports 0, so the getter gives 1
        // when any masked button is enabled.
        ProfilesDlgSetButtonsEnabled(&dialog, 0);
        Assert.False(Host.Enabled(window, 4293));
        Assert.Equal(1, ProfilesDlgGetFlaggedButton(&dialog, 65536u | 4096u));
        ProfilesDlgSetFlaggedButtons(&dialog, 0, 16u);
        Assert.Equal(1, ProfilesDlgGetFlaggedButton(&dialog, 1u | 16u));
        Assert.Equal(0, ProfilesDlgGetFlaggedButton(&dialog, 2u));

        // Result starts at 5 so that each notify handler's write of 0 can be seen.
        long result = 5L;
        ProfilesDlgOnNotifyA(&dialog, null, &result);
        Assert.Equal(0L, result);
        result = 5L;
        ProfilesDlgOnNotifyB(&dialog, null, &result);
        Assert.Equal(0L, result);
        result = 5L;
        ProfilesDlgOnNotifyE(&dialog, null, &result);
        Assert.Equal(0L, result);
    }

    [Fact]
    public void ActionAndContainerDialogs() {
        // Each layout is paired with the control that its dialog's EnableItem helper is expected
        // to switch back on.
        foreach ((string layout, int id) in new[] { ("MapDriveActDlg", 4282), ("ShareActDlg", 4394), ("ContainerMainDlg", 4274) }) {
            ActContDlg dialog = new ActContDlg { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Dialog(layout) } } };
            // The control is disabled first, so the final enabled check can only pass because of
            // the helper.
            EnableWindow(GetDlgItem(&dialog.Base.Base, id), 0);
            if (id == 4282) {
                MapDriveActDlgEnableItem((MapDriveActDlg*)&dialog);
            } else if (id == 4394) {
                ShareActDlgEnableItem((ShareActDlg*)&dialog);
            } else {
                // The container dialog also goes through the off/on pair, with the disabled state
                // checked between them.
                ContainerMainDlgEnableItem((ContainerMainDlg*)&dialog);
                ContainerMainDlgSetEnabledOff((ContainerMainDlg*)&dialog);
                Assert.False(Host.Enabled(dialog.Base.Base.m_hWnd, id));
                ContainerMainDlgSetEnabledOn((ContainerMainDlg*)&dialog);
            }
            Assert.True(Host.Enabled(dialog.Base.Base.m_hWnd, id));
        }

        // The dialog is stackalloc'd so that its address is fixed. The lambdas below can capture
        // this pointer, which they could not do with the address of a captured local.
        ActContDlg* plain = stackalloc ActContDlg[1];
        *plain = new ActContDlg { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Window() } } };
        // Control 7 is what the Script and NewRule enable helpers are expected to toggle on this
        // plain window.
        Host.Window(plain->Base.Base.m_hWnd, 7);
        ScriptActDlgDisable((ScriptActDlg*)plain);
        Assert.False(Host.Enabled(plain->Base.Base.m_hWnd, 7));
        ScriptActDlgEnable((ScriptActDlg*)plain);
        Assert.True(Host.Enabled(plain->Base.Base.m_hWnd, 7));
        NewRuleDlgEnableOff((NewRuleDlg*)plain);
        Assert.False(Host.Enabled(plain->Base.Base.m_hWnd, 7));
        NewRuleDlgEnableOn((NewRuleDlg*)plain);
        Assert.True(Host.Enabled(plain->Base.Base.m_hWnd, 7));

        Action[] changes = {
            () => VpnActDlgRefreshA((VpnActDlg*)plain), () => HotspotActDlgRefreshA((HotspotActDlg*)plain),
            () => PrinterActDlgRefreshA((PrinterActDlg*)plain), () => ScriptActDlgRefresh((ScriptActDlg*)plain),
            () => MapDriveActDlgRefreshA((MapDriveActDlg*)plain), () => ShareActDlgRefreshA((ShareActDlg*)plain),
            () => ContainerMainDlgRefresh((ContainerMainDlg*)plain)
        };
        // The flag is reset before each call, so every refresh helper must set m_bModified on its
        // own.
        foreach (Action change in changes) {
            plain->m_bModified = 0;
            change();
            Assert.Equal(1, plain->m_bModified);
        }
        // These two calls are only expected to complete on the plain window.
        CreateSharesDlgRefresh((CreateSharesDlg*)plain);
        CreateSharesDlgPreSubclass((CreateSharesDlg*)plain);
    }

    [Fact]
    public void ActionPageRadiosAndCombos() {
        ActionPage page = new ActionPage { Base = new CPropertyPage { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Dialog("ActionPage") } } } };
        HWND__* window = page.Base.Base.Base.m_hWnd;
        Host.Window(window, 100);
        // Enabling checks radio 4458, clears 4457 and enables control 100. Disabling swaps the
        // radios and disables 100, while both radios stay enabled either way.
        ActionPageSetEnabled(&page, 1);
        Assert.Equal((0, 1), (Host.Control(window, 4457).Check, Host.Control(window, 4458).Check));
        Assert.True(Host.Enabled(window, 100));
        ActionPageSetEnabled(&page, 0);
        Assert.Equal((1, 0), (Host.Control(window, 4457).Check, Host.Control(window, 4458).Check));
        Assert.False(Host.Enabled(window, 100));
        Assert.True(Host.Enabled(window, 4457) && Host.Enabled(window, 4458));
        // The bare window has none of these controls, and the call is still expected to complete.
        ActionPage bare = new ActionPage { Base = new CPropertyPage { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Window() } } } };
        ActionPageSetEnabled(&bare, 1);
        MapDriveActionPageDoDataExchange((MapDriveActionPage*)&page, null);

        ActionCombo combo = new ActionCombo { Base = new CWnd { m_hWnd = Host.Window() } };
        // After Initialize and FillAttributes the combo holds twelve items, whose item data are 0
        // to 11 in order. Reset then empties it.
        ActionComboInitialize(&combo);
        ActionComboFillAttributes(&combo);
        Assert.Equal(new long[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }, Window(combo.Base.m_hWnd).Items.ConvertAll(i => i.Data));
        ActionComboReset(&combo);
        Assert.Empty(Window(combo.Base.m_hWnd).Items);
        ContainerComboInitialize((ContainerCombo*)&combo);
    }

    [Fact]
    public void ConnectionRulesPage() {
        ConnMgmtPage page = default;
        // With 2 as the second argument, index 2 maps to -1, 5 drops to 4 and 1 stays 1.
        Assert.Equal((-1, 4, 1), (ConnMgmtPageAdjustIndex(&page, 2, 2), ConnMgmtPageAdjustIndex(&page, 5, 2), ConnMgmtPageAdjustIndex(&page, 1, 2)));
        // The rule pointers are never dereferenced; only their identity is compared.
        ConnRuleInfo** rules = stackalloc ConnRuleInfo*[] { (ConnRuleInfo*)0x10, (ConnRuleInfo*)0x20 };
        page.m_rules = new CPtrArray { m_pData = rules, m_nSize = 2L };
        page.m_nSelected = 1;
        Assert.True(ConnMgmtPageGetSelectedRule(&page) == (ConnRuleInfo*)0x20);
        // Index 2 equals m_nSize and so lies out of range, which must give null.
        page.m_nSelected = 2;
        Assert.True(ConnMgmtPageGetSelectedRule(&page) == null);

        page.Base.Base.Base.Base.m_hWnd = Host.Window();
        // Control 9 is disabled and re-enabled by the page's enable helper.
        Host.Window(page.Base.Base.Base.Base.m_hWnd, 9);
        ConnMgmtPageSetEnabled(&page, 0);
        Assert.False(Host.Enabled(page.Base.Base.Base.Base.m_hWnd, 9));
        ConnMgmtPageSetEnabled(&page, 1);
        Assert.True(Host.Enabled(page.Base.Base.Base.Base.m_hWnd, 9));
        long result = 5L;
        ConnMgmtPageOnNotify(&page, null, &result);
        Assert.Equal(0L, result);
        ConnMgmtPageApplyChanges(&page);
    }

    [Fact]
    public void ProfileTrees() {
        ActTreeCtrl tree = default;
        // The window starts with style 0, so the check on Setup's result shows that it added
        // WS_VISIBLE.
        tree.Base.Base.Base.m_hWnd = Host.Window(style: 0u);
        Assert.Equal(0, ActTreeCtrlOnCreate(&tree, null));
        Assert.Equal(0, ContTreeCtrlOnCreate((ContTreeCtrl*)&tree, null));
        Assert.Equal(0, ActTreeCtrlGetStatus(&tree));
        ProfTreeCtrlSetup(&tree.Base);
        Assert.NotEqual(0u, Window(tree.Base.Base.Base.m_hWnd).Style & WS_VISIBLE);

        // The ActDBInfo pointer value 0x40 becomes the item data. SetData replaces it with 0x50
        // and returns 1, while a null item returns 0.
        _TREEITEM* item = ActTreeCtrlInsertItem(&tree, (ActDBInfo*)0x40);
        Assert.Equal(0x40L, treeItems[(long)item].Data);
        Assert.Equal(1, TreeItemSetData((CTreeCtrl*)&tree, item, 0x50ul));
        Assert.Equal(0x50L, treeItems[(long)item].Data);
        Assert.Equal(0, TreeItemSetData((CTreeCtrl*)&tree, null, 0x50ul));
        Assert.Single(Window(tree.Base.Base.Base.m_hWnd).Items);
        // The act tree is reset through the container cast, which must remove its single item.
        ContTreeCtrlReset((ContTreeCtrl*)&tree);
        Assert.Empty(Window(tree.Base.Base.Base.m_hWnd).Items);
        ActTreeCtrlOnSetFocus(&tree, null);
        ActTreeCtrlOnKillFocus(&tree, null);
    }

    [Fact]
    public void ProfileWizard() {
        ChooseProfilePage page = default;
        // Only the first choose page's flag is checked, and it is cleared. The edit and remove
        // variants must also return 1.
        page.Base.Base.Base.m_bFirstSetActive = 1;
        Assert.Equal(1, ChooseProfilePageOnSetActive(&page));
        Assert.Equal(0, page.Base.Base.Base.m_bFirstSetActive);
        Assert.Equal(1, ChooseEditProfilePageOnSetActive((ChooseEditProfilePage*)&page));
        Assert.Equal(1, ChooseRemoveProfilePageOnSetActive((ChooseRemoveProfilePage*)&page));
        // The choose pages' OnNext returns the base OnWizardNext result: 0, the next page.
        Assert.Equal(0, ChooseProfilePageOnNext(&page));
        Assert.Equal(0, ChooseEditProfilePageOnNext((ChooseEditProfilePage*)&page));
        Assert.Equal(0, ChooseRemoveProfilePageOnNext((ChooseRemoveProfilePage*)&page));
        ChooseProfilePageDoDataExchange(&page, null);
        Assert.Equal(0, CommitNewProfilePageOnNext((CommitNewProfilePage*)&page));
        Assert.Equal(1, CommitNewProfilePageOnSetActive((CommitNewProfilePage*)&page));

        Session session = default;
        CMWizardSheet sheet = default;
        // Style 5 is set before Initialize, which is expected to replace it with _msaaOnlyAero and
        // store the session pointer.
        sheet.Base.m_style = (WizardSheet.WizardStyle)5;
        CMWizardSheetInitialize(&sheet, &session);
        Assert.True(sheet.m_pSession == &session);
        Assert.Equal(WizardSheet.WizardStyle._msaaOnlyAero, sheet.Base.m_style);
        Assert.Equal(1, CMWizardSheetOnInitDialog(&sheet));
    }

    [Fact]
    public void ListControlsAndButtons() {
        CListCtrl list = new CListCtrl { Base = new CWnd { m_hWnd = Host.Window() } };
        fixed (char* first = "first", second = "second") {
            Assert.Equal(0, InsertListItem(&list, 0, first));
            // Index 9 on a one-item list is expected to land at position 1, the end of the list.
            Assert.Equal(1, InsertListItem(&list, 9, second));
        }
        // Setting data on index 1 leaves its text as "second". Index 2 does not exist, so the call
        // returns 0.
        Assert.Equal(1, InsertListItemData(&list, 1, 77ul));
        Assert.Equal(("second", 77L), (Window(list.Base.m_hWnd).Items[1].Text, Window(list.Base.m_hWnd).Items[1].Data));
        Assert.Equal(0, InsertListItemData(&list, 2, 77ul));

        CDC dc = new CDC { m_hDC = GetDC(null) };
        QuickListFillRect((CQuickList*)&list, &dc, null, 0x123456u);
        // A second fill with uint.MaxValue must leave the recorded background colour at 0x123456.
        QuickListFillRect((CQuickList*)&list, &dc, null, uint.MaxValue);
        Assert.Equal(0x123456u, gdiObjects[(long)dc.m_hDC].BkColor);
        Assert.Equal(0, QuickListMouseWheel((CQuickList*)&list, 0u, 120, default));

        long result = 5L;
        // The result's address is passed as lParam. The handler returns 1 and writes 0 through it.
        Assert.Equal(1L, DisplayListHandleNotify((DPTDisplayListCtrl*)&list, 0ul, (long)&result));
        Assert.Equal(0L, result);
        // WM_PAINT (0x000F) is expected to return 0.
        Assert.Equal(0L, DisplayListWndProc((DPTDisplayListCtrl*)&list, 0x000Fu, 0ul, 0L));
        Assert.Equal(1L, NetDisplayListHandleMessage((CNetDisplayList*)&list, 0ul, 0L));
        Assert.Equal(1, FFListCtrlEraseBkgnd((FFListCtrl*)&list, &dc));

        // Each button gets a fresh style-0 window, so the expected styles 11 and 12 come only from
        // each helper.
        CWnd button = new CWnd { m_hWnd = Host.Window(style: 0u) };
        PushMenuBtnPreSubclass((PushMenuBtn*)&button);
        Assert.Equal(11u, Window(button.m_hWnd).Style);
        button.m_hWnd = Host.Window(style: 0u);
        ProfileWizardBtnInitialize((ProfileWizardBtn*)&button);
        Assert.Equal(12u, Window(button.m_hWnd).Style);
    }

    [Fact]
    public void InfoToolsHitEveryPoint() {
        InfoTool tool = default;
        // An extreme point still counts as a hit (1), and so does the origin for the icon tool.
        Assert.Equal(1L, InfoToolHitTest(&tool, new CPoint { x = -1, y = 9999 }));
        Assert.Equal(1L, IconInfoToolHitTest((IconInfoTool*)&tool, default));
        InfoToolOnLButtonDownA(&tool, 0u, default);
    }

    [Fact]
    public void BaseClassDefaults() {
        // Every default runs with a null instance, so none of them may read from it.
        Assert.Equal((0, 0, 1, 1, 0, 0, 1, 0), (DiagsSetWindow(null, null), DiagsCanClose(null), DiagsCanRun(null),
            DiagsIsEnabled(null), DiagsIsBusy(null), DiagsHasError(null), DiagsIsReady(null), DiagsTestResult(null, 1)));
        Assert.Equal((-1, 0ul), (ConnMgmtDataBaseGetStatus(null), ConnMgmtDataBaseGetId(null)));
        Assert.Equal((1, 0, 1), (SiteMonAlwaysTrue(null), SiteMonAlwaysFalse(null), AppletAlwaysTrue(null)));
        int untouched = 9;
        // Unlock returns 1 without writing its out value, which keeps 9.
        Assert.Equal(1, SyncObjectUnlock(null, 0, &untouched));
        Assert.Equal(9, untouched);

        CWlanCurrentConnection connection;
        CWlanIHVControl control;
        CWlanRegisterNotification notification;
        DiagsProcDataBase* adapter = (DiagsProcDataBase*)0x80;
        // Each Init returns the struct passed in, with the adapter stored in its base. The adapter
        // value 0x80 is never dereferenced.
        Assert.True(InitWlanCurrentConnection(&connection, adapter)->Base.m_pAdapter == adapter);
        Assert.True(InitWlanIHVControl(&control, adapter)->Base.m_pAdapter == adapter);
        Assert.True(InitWlanRegisterNotification(&notification, adapter)->Base.m_pAdapter == adapter);
    }

    [Fact]
    public void DefaultWindowHandling() {
        CWnd window = new CWnd { m_hWnd = Host.Window() };
        // Copy-data, the 120 wheel delta and the session query all fall back to 0.
        Assert.Equal(0, WndCopyDataResult(&window, null, null));
        Assert.Equal(0, OnWndMouseWheel(&window, 0u, 120, default));
        Assert.Equal(0u, GetWndSessionResult(&window));
    }

    [Fact]
    public void DialogInitAndDismissal() {
        CDialog dialog = new CDialog { Base = new CWnd { m_hWnd = Host.Window() } };
        Assert.Equal(1, CMOptionsInitialize((CMOptions*)&dialog));
        Assert.Equal(1, CSSIDEditDlgInitialize((CSSIDEditDlg*)&dialog));
        // Dismiss is expected to set modal result 2 and clear WS_VISIBLE from the dialog window.
        CSSIDEditDlgDismiss((CSSIDEditDlg*)&dialog);
        Assert.Equal(2, dialog.m_nModalResult);
        Assert.Equal(0u, Window(dialog.Base.m_hWnd).Style & WS_VISIBLE);
        // A default dialog with no window must still complete Reset, and Dismiss must still record
        // 2.
        CDialog list = default;
        CScriptListDlgReset((CScriptListDlg*)&list);
        CScriptListDlgDismiss((CScriptListDlg*)&list);
        Assert.Equal(2, list.m_nModalResult);
    }
}
