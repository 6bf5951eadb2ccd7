using System;
using Xunit;

public unsafe class WindowTests
{
    [Fact]
    public void StatusGraphClicksCycleItsTypes() {
        AutoStatusGraphCtrl graph = default;
        Module1.OnAutoStatusGraphInit(&graph);
        Module1.OnStatusGraphInit(&graph.Base);
        Module1.OnAutoStatusGraphTimer(&graph);
        StatusGraphType[] seen = new StatusGraphType[3];
        for (int click = 0; click < 3; click++) {
            Module1.OnAutoStatusGraphClick(&graph, 0u, default);
            seen[click] = graph.Base.m_type;
        }
        Assert.Equal(new[] { StatusGraphType.Line, StatusGraphType.Text, StatusGraphType.Bars }, seen);
        graph.Base.m_type = (StatusGraphType)7;
        Module1.StatusGraphToggleType(&graph.Base, 0u, default);
        Assert.Equal((StatusGraphType)7, graph.Base.m_type);
        Assert.Equal(1, Module1.StatusGraphEraseBkgnd(&graph.Base));
        Assert.Equal(1L, Module1.StatusGraphHandleMessage(&graph.Base, 0ul, 0L));
    }

    [Fact]
    public void CreateHelpersConstructTheirObjects() {
        WlPropPage* page = (WlPropPage*)Module1.CreatePropPage();
        Assert.Equal(104u, page->Base.m_dwSize);
        Assert.Equal(1, page->Base.m_bFirstSetActive);
        WlDialog* dialog = (WlDialog*)Module1.CreateWlDialog();
        Assert.Equal(0u, dialog->Base.m_nIDTemplate);
        Assert.True(dialog->Base.m_pParentWnd == null);
        UserSheet* sheet = (UserSheet*)Module1.CreateUserSheet();
        Assert.Equal(0, sheet->Base.m_bStacked);
    }

    [Fact]
    public void SheetAndPageHandlers() {
        WlPropSheet sheet = new WlPropSheet { Base = new CPropertySheet { Base = new CWnd { m_hWnd = Host.Window() }, m_bStacked = 1 } };
        Assert.Equal(0, Module1.PropSheetOnCreate(&sheet, null));
        Assert.Equal(0, sheet.Base.m_bStacked);
        Module1.PropSheetPostDefaultCommand(&sheet);
        tagMSG message;
        Assert.Equal(1, Module1.PeekMessageW(&message, sheet.Base.Base.m_hWnd, 0u, 0u, 1u));
        Assert.Equal((0x0111u, 1006ul), (message.message, message.wParam));
        Assert.Equal(0L, Module1.PropSheetHandleEvent(&sheet, 0ul, 0L));
        Assert.Equal(1, Module1.PropSheetAcceptString(&sheet, null));

        WlPropPage* page = (WlPropPage*)Module1.CreatePropPage();
        Module1.OnPropPageSetActive(page, 1);
        Module1.OnPropPageReset(page);
        Module1.OnPropPageApply(page);
        Assert.Equal(1, Module1.DiagsPageOnSetActive((CDiagsPage*)page));
        Assert.Equal(0, page->Base.m_bFirstSetActive);
        ConnMgmtPage rules = default;
        rules.Base.Base.m_bFirstSetActive = 1;
        Assert.Equal(1, Module1.ConnMgmtPageQueryState(&rules));
        Assert.Equal(0, rules.Base.Base.m_bFirstSetActive);
    }

    [Fact]
    public void GdiObjectsAndResources() {
        CFont font = default;
        tagLOGFONTW logFont = new tagLOGFONTW { lfHeight = -16, lfWidth = 7 };
        Assert.Equal(1, Module1.CreateFontObject(&font, &logFont));
        tagLOGFONTW readBack;
        Assert.Equal(sizeof(tagLOGFONTW), Module1.GetObject(font.Base.m_hObject, sizeof(tagLOGFONTW), &readBack));
        Assert.Equal((-16, 7), (readBack.lfHeight, readBack.lfWidth));
        Assert.Equal(0, Module1.GetObject((void*)0x7FFFFFFFL, 4, &readBack));

        HDC__* dc = Module1.GetDC(null);
        Module1.SelectObject(dc, font.Base.m_hObject);
        tagTEXTMETRICW metrics;
        Assert.Equal(1, Module1.GetTextMetrics(dc, &metrics));
        Assert.Equal((16, 7), (metrics.tmHeight, metrics.tmAveCharWidth));
        Assert.Equal(0, Module1.GetTextMetrics((HDC__*)0x7FFFFFFFL, &metrics));

        CPen pen = default;
        Assert.Equal(1, Module1.CreatePenObject(&pen, 0, 3, 0xFFu));
        int* logPen = stackalloc int[4];
        Assert.Equal(16, Module1.GetObject(pen.Base.m_hObject, 16, logPen));
        Assert.Equal((3, 0xFF), (logPen[1], logPen[3]));
        uint* logPalette = stackalloc uint[] { 0x00020300u, 0x112233u, 0x445566u };
        CPalette palette = default;
        Assert.Equal(1, Module1.CreatePaletteObject(&palette, (tagLOGPALETTE*)logPalette));
        Assert.Equal(12, Module1.GetObject(palette.Base.m_hObject, 0, null));
        CMenu menu = default;
        Assert.Equal(1, Module1.CreatePopupMenuObject(&menu));
        Assert.True(menu.m_hMenu != null);

        CFont* wrapper = Module1.WrapFontHandle((HFONT__*)font.Base.m_hObject);
        Assert.True(wrapper == Module1.WrapFontHandle((HFONT__*)font.Base.m_hObject));
        Assert.True(wrapper->Base.m_hObject == font.Base.m_hObject);
        Assert.True(Module1.WrapBrushHandle(null) == null);
        CBitmap bitmap = default;
        Assert.Equal(0, Module1.LoadBitmapObject(&bitmap, 101u));
        Assert.True(Module1.LoadCursorResource(null, 102u) == null);
        Assert.Equal(3f, Module1.ceil(2.1f));
    }

    [Fact]
    public void WindowLookup() {
        HWND__* top;
        fixed (char* className = "LookupClass", title = "Lookup") {
            top = Module1.CreateWindowExW(0u, className, title, Module1.WS_VISIBLE, 5000, 5000, 100, 100, null, null, null, null);
            Assert.True(Module1.FindWndByName(className, title)->m_hWnd == top);
            Assert.True(Module1.FindWndByName(null, title)->m_hWnd == top);
            Assert.True(Module1.FindWndByName(className, className) == null);
        }
        HWND__* child = Module1.CreateWindowExW(0u, null, null, Module1.WS_VISIBLE, 5010, 5010, 20, 20, top, (HMENU__*)1, null, null);
        Assert.True(Module1.WindowFromPointWrapped(new tagPOINT { x = 5015, y = 5015 })->m_hWnd == child);
        Assert.True(Module1.WindowFromPointWrapped(new tagPOINT { x = 5050, y = 5050 })->m_hWnd == top);
        Assert.True(Module1.WindowFromPointWrapped(new tagPOINT { x = -5000, y = -5000 }) == null);
        Module1.SetFocus(child);
        Assert.True(Module1.GetFocusWrapped()->m_hWnd == child);
        Module1.SetFocus(null);
        Assert.True(Module1.GetFocusWrapped() == null);
    }

    [Fact]
    public void ProfilesDialogButtonsFollowTheirFlags() {
        ProfilesDlg dialog = new ProfilesDlg { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Dialog("ProfilesDlg") } } };
        HWND__* window = dialog.Base.Base.m_hWnd;
        (uint flag, int id)[] buttons = { (1u, 4195), (16u, 4197), (256u, 4295), (65536u, 4292), (4096u, 4293) };
        foreach ((uint flag, int id) in buttons) {
            Module1.ProfilesDlgSetFlaggedButtons(&dialog, 0, flag);
            foreach ((uint _, int other) in buttons) {
                Assert.Equal(other != id, Host.Enabled(window, other));
            }
            Assert.Equal(0, Module1.ProfilesDlgGetFlaggedButton(&dialog, flag));
            Module1.ProfilesDlgSetFlaggedButtons(&dialog, 1, flag);
            Assert.Equal(1, Module1.ProfilesDlgGetFlaggedButton(&dialog, flag));
        }
        Module1.ProfilesDlgSetButtonsEnabled(&dialog, 0);
        Assert.False(Host.Enabled(window, 4293));
        Assert.Equal(1, Module1.ProfilesDlgGetFlaggedButton(&dialog, 65536u | 4096u));
        Module1.ProfilesDlgSetFlaggedButtons(&dialog, 0, 16u);
        Assert.Equal(1, Module1.ProfilesDlgGetFlaggedButton(&dialog, 1u | 16u));
        Assert.Equal(0, Module1.ProfilesDlgGetFlaggedButton(&dialog, 2u));

        long result = 5L;
        Module1.ProfilesDlgOnNotifyA(&dialog, null, &result);
        Assert.Equal(0L, result);
        result = 5L;
        Module1.ProfilesDlgOnNotifyB(&dialog, null, &result);
        Assert.Equal(0L, result);
        result = 5L;
        Module1.ProfilesDlgOnNotifyC(&dialog, null, &result);
        Assert.Equal(0L, result);
        result = 5L;
        Module1.ProfilesDlgOnNotifyE(&dialog, null, &result);
        Assert.Equal(0L, result);
    }

    [Fact]
    public void ActionAndContainerDialogs() {
        foreach ((string layout, int id) in new[] { ("MapDriveActDlg", 4282), ("ShareActDlg", 4394), ("ContainerMainDlg", 4274) }) {
            ActContDlg dialog = new ActContDlg { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Dialog(layout) } } };
            Module1.ajyz(Module1.ajyx(&dialog.Base.Base, id), 0);
            if (id == 4282) {
                Module1.MapDriveActDlgSetCheckedOn((MapDriveActDlg*)&dialog);
            } else if (id == 4394) {
                Module1.ShareActDlgSetCheckedOn((ShareActDlg*)&dialog);
            } else {
                Module1.ContainerMainDlgSetCheckedOn((ContainerMainDlg*)&dialog);
                Module1.ContainerMainDlgSetEnabledOff((ContainerMainDlg*)&dialog);
                Assert.False(Host.Enabled(dialog.Base.Base.m_hWnd, id));
                Module1.ContainerMainDlgSetEnabledOn((ContainerMainDlg*)&dialog);
            }
            Assert.True(Host.Enabled(dialog.Base.Base.m_hWnd, id));
        }

        ActContDlg* plain = stackalloc ActContDlg[1];
        *plain = new ActContDlg { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Window() } } };
        Host.Window(plain->Base.Base.m_hWnd, 7);
        Module1.ScriptActDlgDisable((ScriptActDlg*)plain);
        Assert.False(Host.Enabled(plain->Base.Base.m_hWnd, 7));
        Module1.ScriptActDlgEnable((ScriptActDlg*)plain);
        Assert.True(Host.Enabled(plain->Base.Base.m_hWnd, 7));
        Module1.NewRuleDlgEnableOff((NewRuleDlg*)plain);
        Assert.False(Host.Enabled(plain->Base.Base.m_hWnd, 7));
        Module1.NewRuleDlgEnableOn((NewRuleDlg*)plain);
        Assert.True(Host.Enabled(plain->Base.Base.m_hWnd, 7));

        Action[] changes = {
            () => Module1.VpnActDlgRefreshA((VpnActDlg*)plain), () => Module1.VpnActDlgRefreshB((VpnActDlg*)plain),
            () => Module1.VpnActDlgRefreshC((VpnActDlg*)plain), () => Module1.VpnActDlgRefreshD((VpnActDlg*)plain),
            () => Module1.VpnActDlgRefreshE((VpnActDlg*)plain), () => Module1.VpnActDlgRefreshF((VpnActDlg*)plain),
            () => Module1.VpnActDlgRefreshG((VpnActDlg*)plain), () => Module1.HotspotActDlgRefreshA((HotspotActDlg*)plain),
            () => Module1.HotspotActDlgRefreshB((HotspotActDlg*)plain), () => Module1.HotspotActDlgRefreshC((HotspotActDlg*)plain),
            () => Module1.PrinterActDlgRefreshA((PrinterActDlg*)plain), () => Module1.PrinterActDlgRefreshB((PrinterActDlg*)plain),
            () => Module1.ScriptActDlgRefresh((ScriptActDlg*)plain), () => Module1.MapDriveActDlgRefreshA((MapDriveActDlg*)plain),
            () => Module1.MapDriveActDlgRefreshB((MapDriveActDlg*)plain), () => Module1.ShareActDlgRefreshA((ShareActDlg*)plain),
            () => Module1.ShareActDlgRefreshB((ShareActDlg*)plain), () => Module1.ShareActDlgRefreshC((ShareActDlg*)plain),
            () => Module1.ShareActDlgRefreshD((ShareActDlg*)plain), () => Module1.ContainerMainDlgRefresh((ContainerMainDlg*)plain)
        };
        foreach (Action change in changes) {
            plain->m_bModified = 0;
            change();
            Assert.Equal(1, plain->m_bModified);
        }
        Module1.CreateSharesDlgRefresh((CreateSharesDlg*)plain);
        Module1.CreateSharesDlgInvalidate((CreateSharesDlg*)plain);
    }

    [Fact]
    public void ActionPageRadiosAndCombos() {
        ActionPage page = new ActionPage { Base = new CPropertyPage { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Dialog("ActionPage") } } } };
        HWND__* window = page.Base.Base.Base.m_hWnd;
        Host.Window(window, 100);
        Module1.ActionPageSetEnabled(&page, 1);
        Assert.Equal((0, 1), (Host.Control(window, 4457).Check, Host.Control(window, 4458).Check));
        Assert.True(Host.Enabled(window, 100));
        Module1.ActionPageSetEnabled(&page, 0);
        Assert.Equal((1, 0), (Host.Control(window, 4457).Check, Host.Control(window, 4458).Check));
        Assert.False(Host.Enabled(window, 100));
        Assert.True(Host.Enabled(window, 4457) && Host.Enabled(window, 4458));
        ActionPage bare = new ActionPage { Base = new CPropertyPage { Base = new CDialog { Base = new CWnd { m_hWnd = Host.Window() } } } };
        Module1.ActionPageSetEnabled(&bare, 1);
        Module1.MapDriveActionPageDoDataExchange((MapDriveActionPage*)&page, null);

        ActionCombo combo = new ActionCombo { Base = new CWnd { m_hWnd = Host.Window() } };
        Module1.ActionComboInitialize(&combo);
        Module1.ActionComboFillAttributes(&combo);
        Assert.Equal(new long[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }, Module1.Window(combo.Base.m_hWnd).Items.ConvertAll(i => i.Data));
        Module1.ActionComboReset(&combo);
        Assert.Empty(Module1.Window(combo.Base.m_hWnd).Items);
        Module1.ContainerComboInitialize((ContainerCombo*)&combo);
    }

    [Fact]
    public void ConnectionRulesPage() {
        ConnMgmtPage page = default;
        Assert.Equal((-1, 4, 1), (Module1.ConnMgmtPageAdjustIndex(&page, 2, 2), Module1.ConnMgmtPageAdjustIndex(&page, 5, 2), Module1.ConnMgmtPageAdjustIndex(&page, 1, 2)));
        ConnRuleInfo** rules = stackalloc ConnRuleInfo*[] { (ConnRuleInfo*)0x10, (ConnRuleInfo*)0x20 };
        page.m_rules = new CPtrArray { m_pData = rules, m_nSize = 2L };
        page.m_nSelected = 1;
        Assert.True(Module1.ConnMgmtPageGetSelectedRule(&page) == (ConnRuleInfo*)0x20);
        page.m_nSelected = 2;
        Assert.True(Module1.ConnMgmtPageGetSelectedRule(&page) == null);

        page.Base.Base.Base.Base.m_hWnd = Host.Window();
        Host.Window(page.Base.Base.Base.Base.m_hWnd, 9);
        Module1.ConnMgmtPageSetEnabled(&page, 0);
        Assert.False(Host.Enabled(page.Base.Base.Base.Base.m_hWnd, 9));
        Module1.ConnMgmtPageSetEnabled(&page, 1);
        Assert.True(Host.Enabled(page.Base.Base.Base.Base.m_hWnd, 9));
        long result = 5L;
        Module1.ConnMgmtPageOnNotify(&page, null, &result);
        Assert.Equal(0L, result);
        Module1.ConnMgmtPageApplyChanges(&page);
        Module1.ConnMgmtPageRefreshA(&page);
        Module1.ConnMgmtPageUpdateA(&page);
        Module1.ConnMgmtPageClear(&page);
    }

    [Fact]
    public void ProfileTrees() {
        ActTreeCtrl tree = default;
        tree.Base.Base.Base.m_hWnd = Host.Window(style: 0u);
        Assert.Equal(0, Module1.ActTreeCtrlOnCreate(&tree, null));
        Assert.Equal(0, Module1.ContTreeCtrlOnCreate((ContTreeCtrl*)&tree, null));
        Assert.Equal(0, Module1.ActTreeCtrlGetStatus(&tree));
        Module1.ProfTreeCtrlSetup(&tree.Base);
        Assert.NotEqual(0u, Module1.Window(tree.Base.Base.Base.m_hWnd).Style & Module1.WS_VISIBLE);

        _TREEITEM* item = Module1.ActTreeCtrlInsertItem(&tree, (ActDBInfo*)0x40);
        Assert.Equal(0x40L, Module1.treeItems[(long)item].Data);
        Assert.Equal(1, Module1.TreeItemSetData((CTreeCtrl*)&tree, item, 0x50ul));
        Assert.Equal(0x50L, Module1.treeItems[(long)item].Data);
        Assert.Equal(0, Module1.TreeItemSetData((CTreeCtrl*)&tree, null, 0x50ul));
        Assert.Single(Module1.Window(tree.Base.Base.Base.m_hWnd).Items);
        Module1.ContTreeCtrlReset((ContTreeCtrl*)&tree);
        Assert.Empty(Module1.Window(tree.Base.Base.Base.m_hWnd).Items);
        Module1.ActTreeCtrlOnSetFocus(&tree, null);
        Module1.ActTreeCtrlOnKillFocus(&tree, null);
    }

    [Fact]
    public void ProfileWizard() {
        ChooseProfilePage page = default;
        page.Base.Base.Base.m_bFirstSetActive = 1;
        Assert.Equal(1, Module1.ChooseProfilePageOnSetActive(&page));
        Assert.Equal(0, page.Base.Base.Base.m_bFirstSetActive);
        Assert.Equal(1, Module1.ChooseEditProfilePageOnSetActive((ChooseEditProfilePage*)&page));
        Assert.Equal(1, Module1.ChooseRemoveProfilePageOnSetActive((ChooseRemoveProfilePage*)&page));
        // The choose pages' OnNext returns what their base step (agka) gives.
        Assert.Equal(1, Module1.ChooseProfilePageOnNext(&page));
        Assert.Equal(1, Module1.ChooseEditProfilePageOnNext((ChooseEditProfilePage*)&page));
        Assert.Equal(1, Module1.ChooseRemoveProfilePageOnNext((ChooseRemoveProfilePage*)&page));
        Module1.ChooseProfilePageDoDataExchange(&page, null);
        Assert.Equal(0, Module1.CommitNewProfilePageOnNext((CommitNewProfilePage*)&page));
        Assert.Equal(1, Module1.CommitNewProfilePageOnSetActive((CommitNewProfilePage*)&page));

        Session session = default;
        CMWizardSheet sheet = default;
        sheet.Base.m_style = (WizardSheet.WizardStyle)5;
        Module1.CMWizardSheetInitialize(&sheet, &session);
        Assert.True(sheet.m_pSession == &session);
        Assert.Equal(WizardSheet.WizardStyle._msaaOnlyAero, sheet.Base.m_style);
        Assert.Equal(1, Module1.CMWizardSheetOnInitDialog(&sheet));
    }

    [Fact]
    public void ListControlsAndButtons() {
        CListCtrl list = new CListCtrl { Base = new CWnd { m_hWnd = Host.Window() } };
        fixed (char* first = "first", second = "second") {
            Assert.Equal(0, Module1.InsertListItem(&list, 0, first));
            Assert.Equal(1, Module1.InsertListItem(&list, 9, second));
        }
        Assert.Equal(1, Module1.InsertListItemData(&list, 1, 77ul));
        Assert.Equal(("second", 77L), (Module1.Window(list.Base.m_hWnd).Items[1].Text, Module1.Window(list.Base.m_hWnd).Items[1].Data));
        Assert.Equal(0, Module1.InsertListItemData(&list, 2, 77ul));

        CDC dc = new CDC { m_hDC = Module1.GetDC(null) };
        Module1.QuickListFillRect((CQuickList*)&list, &dc, null, 0x123456u);
        Module1.QuickListFillRect((CQuickList*)&list, &dc, null, uint.MaxValue);
        Assert.Equal(0x123456u, Module1.gdiObjects[(long)dc.m_hDC].BkColor);
        Module1.QuickListRedrawEraseRange((CQuickList*)&list, 0, 1, 0, 1);
        Module1.QuickListVScroll((CQuickList*)&list, 0u, 0u, null);
        Assert.False(Module1.QuickListIsEditing((CQuickList*)&list));
        Assert.Equal(0u, Module1.QuickListGetCount((CQuickList*)&list));
        Assert.True(Module1.QuickListGetEdit((CQuickList*)&list) == null);
        Assert.Equal(0, Module1.QuickListMouseWheel((CQuickList*)&list, 0u, 120, default));

        long result = 5L;
        Assert.Equal(1L, Module1.DisplayListHandleNotify((DPTDisplayListCtrl*)&list, 0ul, (long)&result));
        Assert.Equal(0L, result);
        Assert.Equal(0L, Module1.DisplayListWndProc((DPTDisplayListCtrl*)&list, 0x000Fu, 0ul, 0L));
        Assert.Equal(1L, Module1.NetDisplayListHandleMessage((CNetDisplayList*)&list, 0ul, 0L));
        Assert.Equal(1, Module1.FFListCtrlEraseBkgnd((FFListCtrl*)&list, &dc));
        Module1.HeaderCtrlExPreSubclass((HeaderCtrlEx*)&list);

        CWnd button = new CWnd { m_hWnd = Host.Window(style: 0u) };
        Module1.PushMenuBtnPreSubclass((PushMenuBtn*)&button);
        Assert.Equal(11u, Module1.Window(button.m_hWnd).Style);
        button.m_hWnd = Host.Window(style: 0u);
        Module1.ProfileWizardBtnInitialize((ProfileWizardBtn*)&button);
        Assert.Equal(12u, Module1.Window(button.m_hWnd).Style);
    }

    [Fact]
    public void InfoToolsHitEveryPoint() {
        InfoTool tool = default;
        Assert.Equal(1L, Module1.InfoToolHitTest(&tool, new CPoint { x = -1, y = 9999 }));
        Assert.Equal(1L, Module1.IconInfoToolHitTest((IconInfoTool*)&tool, default));
        Module1.InfoToolOnLButtonDownA(&tool, 0u, default);
        Module1.IconInfoToolOnLButtonDownA((IconInfoTool*)&tool, 0u, default);
        Module1.BitmapInfoToolOnLButtonDownA((BitmapInfoTool*)&tool, 0u, default);
        Module1.InfoToolTipCtrlOnMouseMove((InfoToolTipCtrl*)&tool);
        Module1.InfoToolsManagerReset(null);
    }

    [Fact]
    public void BaseClassDefaults() {
        Assert.Equal((0, 0, 1, 1, 0, 0, 1, 0), (Module1.DiagsSetWindow(null, null), Module1.DiagsCanClose(null), Module1.DiagsCanRun(null),
            Module1.DiagsIsEnabled(null), Module1.DiagsIsBusy(null), Module1.DiagsHasError(null), Module1.DiagsIsReady(null), Module1.DiagsTestResult(null, 1)));
        Assert.Equal((-1, 0ul), (Module1.ConnMgmtDataBaseGetStatus(null), Module1.ConnMgmtDataBaseGetId(null)));
        Assert.Equal((1, 0, 1), (Module1.SiteMonAlwaysTrue(null), Module1.SiteMonAlwaysFalse(null), Module1.AppletAlwaysTrue(null)));
        int untouched = 9;
        Assert.Equal(1, Module1.SyncObjectWait(null, 0, &untouched));
        Assert.Equal(9, untouched);

        CWlanCurrentConnection connection;
        CWlanIHVControl control;
        CWlanRegisterNotification notification;
        DiagsProcDataBase* adapter = (DiagsProcDataBase*)0x80;
        Assert.True(Module1.InitWlanCurrentConnection(&connection, adapter)->Base.m_pAdapter == adapter);
        Assert.True(Module1.InitWlanIHVControl(&control, adapter)->Base.m_pAdapter == adapter);
        Assert.True(Module1.InitWlanRegisterNotification(&notification, adapter)->Base.m_pAdapter == adapter);
        Module1.DisposeWlanCurrentConnection(&connection);
        Module1.WlanBaseNoOp(&connection.Base);
    }

    [Fact]
    public void DefaultWindowHandling() {
        CWnd window = new CWnd { m_hWnd = Host.Window() };
        Assert.Equal(0, Module1.WndCopyDataResult(&window, null, null));
        Assert.Equal(0, Module1.OnWndMouseWheel(&window, 0u, 120, default));
        Assert.Equal(0u, Module1.GetWndSessionResult(&window));
        Module1.OnWndLButtonDownNoOp(&window, 0u, default);
        Module1.OnWndKeyNoOp(&window, 65u, 1u, 0u);
        Module1.OnWndSetFocusNoOp(&window, null);
        Module1.OnWndNewWindowNoOp(&window, null);
        Module1.WindowPopupMenuInit(&window, null, 0u, 0);
        Module1.WindowMouseDownA(&window, 0u, default);
    }

    [Fact]
    public void DialogInitAndDismissal() {
        CDialog dialog = new CDialog { Base = new CWnd { m_hWnd = Host.Window() } };
        Assert.Equal(1, Module1.CMOptionsInitialize((CMOptions*)&dialog));
        Assert.Equal(1, Module1.CSSIDEditDlgInitialize((CSSIDEditDlg*)&dialog));
        Module1.CSSIDEditDlgDismiss((CSSIDEditDlg*)&dialog);
        Assert.Equal(2, dialog.m_nModalResult);
        Assert.Equal(0u, Module1.Window(dialog.Base.m_hWnd).Style & Module1.WS_VISIBLE);
        CDialog list = default;
        Module1.CScriptListDlgReset((CScriptListDlg*)&list);
        Module1.CScriptListDlgDismiss((CScriptListDlg*)&list);
        Assert.Equal(2, list.m_nModalResult);
    }
}
