/*
 * Window-handler bodies for a family of MFC-style dialogs, property and wizard pages, tree
 * controls, combos and info tools. Each handler takes a pointer to its layout struct, casts it to
 * an embedded base such as ActContDlg*, CDialog* or CWnd*, and forwards to a shared helper. Many
 * handlers are identical: refresh handlers on action dialogs all mark the dialog modified with 1,
 * and click handlers run one tool-specific step before Default. Accessors return runtime-class and
 * message-map values from other methods without reading their arguments. Notify handlers report
 * through *pResult, and the RegisterAtexit methods queue static cleanup methods with _atexit_m.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void ActContDlgCleanup(ActContDlg* dialog)
    {
    }

    internal static void ActContDlgDispose(ActContDlg* dialog)
    {
    }

    /// <summary>
    /// ActDlg shares addq with this base. The other action dialogs use adeh, ajzc or adet instead.
    /// </summary>
    internal static CRuntimeClass* ActContDlgRuntimeClass()
    {
        return addq();
    }

    internal static void ActDlgDoDataExchange(ActDlg* dialog, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// The dialog pointer is never read, so every message-map accessor of this form returns the
    /// same result for any instance of its type.
    /// </summary>
    internal static AFX_MSGMAP* ActDlgMessageMap(ActDlg* dialog)
    {
        return ActDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* ActDlgRuntimeClass()
    {
        return addq();
    }

    internal static void ContDlgDoDataExchange(ContDlg* dialog, CDataExchange* pDX)
    {
    }

    internal static AFX_MSGMAP* ContDlgMessageMap(ContDlg* dialog)
    {
        return ContDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* ContDlgRuntimeClass()
    {
        return adeh();
    }

    internal static void IntrinsicActDlgDoDataExchange(IntrinsicActDlg* dialog, CDataExchange* pDX)
    {
    }

    internal static AFX_MSGMAP* IntrinsicActDlgMessageMap(IntrinsicActDlg* dialog)
    {
        return IntrinsicActDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* IntrinsicActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* VpnActDlgMessageMap(VpnActDlg* dialog)
    {
        return VpnActDlgGetThisMessageMap();
    }

    /// <summary>
    /// The cast is valid because VpnActDlg's only field is its ActContDlg base at offset zero.
    /// Refresh handlers A through G are identical, so whichever fires, the dialog is marked
    /// modified with 1.
    /// </summary>
    internal static void VpnActDlgRefreshA(VpnActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void VpnActDlgRefreshB(VpnActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void VpnActDlgRefreshC(VpnActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void VpnActDlgRefreshD(VpnActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void VpnActDlgRefreshE(VpnActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void VpnActDlgRefreshF(VpnActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void VpnActDlgRefreshG(VpnActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static CRuntimeClass* VpnActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* HotspotActDlgMessageMap(HotspotActDlg* dialog)
    {
        return HotspotActDlgGetThisMessageMap();
    }

    /// <summary>
    /// Hotspot handlers A to C match the Vpn ones: each only marks the dialog modified.
    /// </summary>
    internal static void HotspotActDlgRefreshA(HotspotActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void HotspotActDlgRefreshB(HotspotActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void HotspotActDlgRefreshC(HotspotActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static CRuntimeClass* HotspotActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* PrinterActDlgMessageMap(PrinterActDlg* dialog)
    {
        return PrinterActDlgGetThisMessageMap();
    }

    /// <summary>
    /// Same as the Hotspot and Vpn handlers: the PrinterActDlg pointer is cast to its ActContDlg
    /// base and flagged modified with 1.
    /// </summary>
    internal static void PrinterActDlgRefreshA(PrinterActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void PrinterActDlgRefreshB(PrinterActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static CRuntimeClass* PrinterActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* ScriptActDlgMessageMap(ScriptActDlg* dialog)
    {
        return ScriptActDlgGetThisMessageMap();
    }

    /// <summary>
    /// Enable and Disable differ only in the 1 or 0 passed to ScriptActDlgEnableControls.
    /// </summary>
    internal static void ScriptActDlgEnable(ScriptActDlg* dialog)
    {
        ScriptActDlgEnableControls(dialog, 1);
    }

    internal static void ScriptActDlgDisable(ScriptActDlg* dialog)
    {
        ScriptActDlgEnableControls(dialog, 0);
    }

    /// <summary>
    /// Unlike the Vpn dialog, this dialog has one refresh handler, and it too only sets the
    /// modified flag.
    /// </summary>
    internal static void ScriptActDlgRefresh(ScriptActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static CRuntimeClass* ScriptActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* MapDriveActDlgMessageMap(MapDriveActDlg* dialog)
    {
        return MapDriveActDlgGetThisMessageMap();
    }

    /// <summary>
    /// Always passes 1, so this handler can only enable control 4282, never disable it. The cast to
    /// CWnd* relies on the window base sitting at offset zero of the dialog.
    /// </summary>
    internal static void MapDriveActDlgEnableItem(MapDriveActDlg* dialog)
    {
        EnableWindow(GetDlgItem((CWnd*)dialog, 4282), 1);
    }

    internal static void MapDriveActDlgRefreshA(MapDriveActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void MapDriveActDlgRefreshB(MapDriveActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static CRuntimeClass* MapDriveActDlgRuntimeClass()
    {
        // MapDriveActDlg and ShareActDlg report ajzc, whereas the other action dialogs use adeh.
        return ajzc();
    }

    internal static AFX_MSGMAP* CreateMappingsDlgMessageMap(CreateMappingsDlg* dialog)
    {
        return CreateMappingsDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* CreateMappingsDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* ShareActDlgMessageMap(ShareActDlg* dialog)
    {
        return ShareActDlgGetThisMessageMap();
    }

    /// <summary>
    /// Like MapDriveActDlgEnableItem, but for control 4394, and again only enabling.
    /// </summary>
    internal static void ShareActDlgEnableItem(ShareActDlg* dialog)
    {
        EnableWindow(GetDlgItem((CWnd*)dialog, 4394), 1);
    }

    /// <summary>
    /// Share handlers A to D each only mark the dialog modified.
    /// </summary>
    internal static void ShareActDlgRefreshA(ShareActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void ShareActDlgRefreshB(ShareActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void ShareActDlgRefreshC(ShareActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static void ShareActDlgRefreshD(ShareActDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    internal static CRuntimeClass* ShareActDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CreateSharesDlgMessageMap(CreateSharesDlg* dialog)
    {
        return CreateSharesDlgGetThisMessageMap();
    }

    /// <summary>
    /// The CreateSharesDlg pointer is cast to CWnd* and handed to the shared PreSubclassWindow
    /// step, with nothing added.
    /// </summary>
    internal static void CreateSharesDlgPreSubclass(CreateSharesDlg* dialog)
    {
        PreSubclassWindow((CWnd*)dialog);
    }

    /// <summary>
    /// Unlike the other action dialogs' refresh handlers, this one does not set the modified flag.
    /// It delegates to adlm instead.
    /// </summary>
    internal static void CreateSharesDlgRefresh(CreateSharesDlg* dialog)
    {
        adlm(dialog);
    }

    /// <summary>
    /// The only dialog here whose runtime class comes from adet.
    /// </summary>
    internal static CRuntimeClass* CreateSharesDlgRuntimeClass()
    {
        return adet();
    }

    internal static AFX_MSGMAP* ContainerMainDlgMessageMap(ContainerMainDlg* dialog)
    {
        return ContainerMainDlgGetThisMessageMap();
    }

    /// <summary>
    /// Enables control 4274 with a fixed 1, as the other EnableItem handlers do for their own
    /// controls.
    /// </summary>
    internal static void ContainerMainDlgEnableItem(ContainerMainDlg* dialog)
    {
        EnableWindow(GetDlgItem((CWnd*)dialog, 4274), 1);
    }

    /// <summary>
    /// SetEnabledOn and SetEnabledOff pass 1 and 0 to ContainerMainDlgEnableControls.
    /// </summary>
    internal static void ContainerMainDlgSetEnabledOn(ContainerMainDlg* dialog)
    {
        ContainerMainDlgEnableControls(dialog, 1);
    }

    internal static void ContainerMainDlgSetEnabledOff(ContainerMainDlg* dialog)
    {
        ContainerMainDlgEnableControls(dialog, 0);
    }

    /// <summary>
    /// Marks the container dialog modified through the same ActContDlg cast as the action dialogs.
    /// </summary>
    internal static void ContainerMainDlgRefresh(ContainerMainDlg* dialog)
    {
        ActContDlgSetModified((ActContDlg*)dialog, 1);
    }

    /// <summary>
    /// The result is true exactly when Compare returns zero for str1 against the value GetString derives
    /// from str2, that is, when the two strings are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringsEqual(ATL.CStringT* str1, ATL.CStringT* str2)
    {
        return Compare(str1, GetString((ATL.CSimpleStringT*)str2)) == 0;
    }

    internal static void RegisterAtexitAdpd()
    {
        // Registered handlers run at process exit, in the reverse order of their registration.
        _atexit_m((delegate*<void>)(&adpd));
    }

    /// <summary>
    /// CCheckListBox is passed as a CListBox*, so ResetContent clears the list's entries as it
    /// would for a plain list box.
    /// </summary>
    internal static void CheckListBoxReset(CCheckListBox* list)
    {
        ResetContent((CListBox*)list);
    }

    internal static CRuntimeClass* CCheckListBoxRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CMOptionsMessageMap(CMOptions* options)
    {
        return CMOptionsGetThisMessageMap();
    }

    /// <summary>
    /// BaseDlgOnInitDialog runs before adpu. The result is always 1, whatever they do.
    /// </summary>
    internal static int CMOptionsInitialize(CMOptions* options)
    {
        BaseDlgOnInitDialog((CBaseDlg*)options);
        adpu(options);
        return 1;
    }

    /// <summary>
    /// As with RegisterAtexitAdpd, &amp;adre is a static method address, which the
    /// delegate*&lt;void&gt; type requires to take no arguments and return void.
    /// </summary>
    internal static void RegisterAtexitAdre()
    {
        _atexit_m((delegate*<void>)(&adre));
    }

    internal static void RegisterAtexitAdtk()
    {
        _atexit_m((delegate*<void>)(&adtk));
    }

    /// <summary>
    /// pPopupMenu, nIndex and bSysMenu are ignored. Only the window's default processing runs.
    /// </summary>
    internal static void WindowPopupMenuInit(CWnd* wnd, CMenu* pPopupMenu, uint nIndex, int bSysMenu)
    {
        Default(wnd);
    }

    /// <summary>
    /// Mask 4 is the list-view item param flag, so only the item's param is set, to dwData. The
    /// other fields are passed as zero.
    /// </summary>
    internal static int InsertListItemData(CListCtrl* list, int nItem, ulong dwData)
    {
        // Row nItem, subitem 0 is targeted. Casting dwData from ulong to long keeps the same 64
        // bits, so 0xFFFFFFFFFFFFFFFF arrives as -1.
        return SetItem(list, nItem, 0, 4u, 0L, 0, 0u, 0u, (long)dwData);
    }

    /// <summary>
    /// Always returns 1, whatever lCount and lpPrevCount are, and never writes through lpPrevCount.
    /// </summary>
    internal static int SyncObjectUnlock(CSyncObject* syncObject, int lCount, int* lpPrevCount)
    {
        return 1;
    }

    internal static void ConnMgmtDataBaseReset(ConnMgmtDataBase* data)
    {
    }

    internal static void ConnMgmtDataBaseLoad(ConnMgmtDataBase* data)
    {
    }

    internal static void ConnMgmtDataBaseSave(ConnMgmtDataBase* data)
    {
    }

    internal static void ConnMgmtDataBaseSetConnected(ConnMgmtDataBase* data, int bConnect)
    {
    }

    /// <summary>
    /// Always returns -1, and GetId below always returns 0. Callers get these fixed values
    /// regardless of data.
    /// </summary>
    internal static int ConnMgmtDataBaseGetStatus(ConnMgmtDataBase* data)
    {
        return -1;
    }

    internal static ulong ConnMgmtDataBaseGetId(ConnMgmtDataBase* data)
    {
        return 0ul;
    }

    internal static void ConnMgmtDataBaseSetFlags(ConnMgmtDataBase* data, int bSet, int bNotify)
    {
    }

    internal static void ConnMgmtDataBaseLoadList(ConnMgmtDataBase* data, CStringList* pList)
    {
    }

    internal static void ConnMgmtDataBaseApplyOptions(ConnMgmtDataBase* data, WLRemoting.CMOptionsInfo pOptions)
    {
    }

    internal static AFX_MSGMAP* ConnMgmtPageMessageMap(ConnMgmtPage* page)
    {
        return ConnMgmtPageGetThisMessageMap();
    }

    /// <summary>
    /// The ConnMgmtPage pointer reaches CPropertyPage through WlPropPage, both at offset zero, and
    /// the base result is returned unchanged.
    /// </summary>
    internal static int ConnMgmtPageOnSetActive(ConnMgmtPage* page)
    {
        return OnSetActive((CPropertyPage*)page);
    }

    /// <summary>
    /// advr runs only on enable, after ConnMgmtPageEnableControls(page, 1). Disabling only calls ConnMgmtPageEnableControls(page, 0).
    /// </summary>
    internal static void ConnMgmtPageSetEnabled(ConnMgmtPage* page, int bEnable)
    {
        if (bEnable != 0)
        {
            ConnMgmtPageEnableControls(page, 1);
            advr(page);
        }
        else
        {
            ConnMgmtPageEnableControls(page, 0);
        }
    }

    internal static ConnRuleInfo* ConnMgmtPageGetSelectedRule(ConnMgmtPage* page)
    {
        // The index goes on exactly as ConnMgmtPageGetSelectedIndex returns it. Any range handling
        // is left to ConnMgmtPageGetRule.
        return ConnMgmtPageGetRule(page, ConnMgmtPageGetSelectedIndex(page));
    }

    internal static void ConnMgmtPageRefreshA(ConnMgmtPage* page)
    {
        // RefreshA goes through RefreshB, so both end in adwd.
        ConnMgmtPageRefreshB(page);
    }

    internal static void ConnMgmtPageRefreshB(ConnMgmtPage* page)
    {
        adwd(page);
    }

    internal static void ConnMgmtPageRefreshC(ConnMgmtPage* page)
    {
        adwe(page);
    }

    internal static void ConnMgmtPageRefreshD(ConnMgmtPage* page)
    {
        adwf(page, 0);
    }

    internal static void ConnMgmtPageRefreshE(ConnMgmtPage* page)
    {
        adwg(page);
    }

    internal static void ConnMgmtPageRefreshF(ConnMgmtPage* page)
    {
        adwh(page);
    }

    /// <summary>
    /// Maps a list index to its position after the entry at iSelIndex is removed. The removed entry
    /// itself maps to -1, later entries move down by one, and earlier ones keep their index. For
    /// example, with iSelIndex 2: index 2 gives -1, 5 gives 4, and 1 stays 1.
    /// </summary>
    internal static int ConnMgmtPageAdjustIndex(ConnMgmtPage* page, int iIndex, int iSelIndex)
    {
        int adjusted = iIndex;
        // With no selection (iSelIndex -1), every index from 0 up is greater, so 0 becomes -1 and
        // 3 becomes 2, while -1 itself hits the equality case and stays -1.
        if (iIndex == iSelIndex)
        {
            adjusted = -1;
        }
        else if (iIndex > iSelIndex)
        {
            adjusted = iIndex - 1;
        }
        return adjusted;
    }

    /// <summary>
    /// The notification result is always 0, after the refresh.
    /// </summary>
    internal static void ConnMgmtPageOnNotify(ConnMgmtPage* page, tagNMHDR* pNMHDR, long* pResult)
    {
        adwf(page, 0);
        *pResult = 0L;
    }

    internal static void ConnMgmtPageApplyChanges(ConnMgmtPage* page)
    {
        // The page's OK step runs first, through the WlPropPage base at offset zero, and only then
        // adwv.
        WlPropPageOnOK((WlPropPage*)page);
        adwv(page);
    }

    internal static void ConnMgmtPageUpdateA(ConnMgmtPage* page)
    {
        // UpdateA and UpdateB both call ConnMgmtPageUpdate with nothing else, so they behave the
        // same.
        ConnMgmtPageUpdate(page);
    }

    internal static void ConnMgmtPageUpdateB(ConnMgmtPage* page)
    {
        ConnMgmtPageUpdate(page);
    }

    internal static void ConnMgmtPageClear(ConnMgmtPage* page)
    {
    }

    internal static void ConnMgmtPageRefreshG(ConnMgmtPage* page)
    {
        adwe(page);
    }

    internal static void ConnMgmtPageRefreshH(ConnMgmtPage* page)
    {
        adwh(page);
    }

    internal static void ConnMgmtPageRefreshI(ConnMgmtPage* page)
    {
        adwf(page, 0);
    }

    internal static void ConnMgmtPageRefreshJ(ConnMgmtPage* page)
    {
        adwg(page);
    }

    internal static void ConnMgmtPageRefreshK(ConnMgmtPage* page)
    {
        // RefreshK and RefreshL are the only handlers that use adwi and adxk.
        adwi(page);
    }

    internal static void ConnMgmtPageRefreshL(ConnMgmtPage* page)
    {
        adxk(page);
    }

    internal static void RegisterAtexitAdyz()
    {
        _atexit_m((delegate*<void>)(&adyz));
    }

    internal static CRuntimeClass* ConnMgmtPageRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CGenericListDlgMessageMap(CGenericListDlg* dialog)
    {
        return CGenericListDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* CGenericListDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CSimpleEditDlgMessageMap(CSimpleEditDlg* dialog)
    {
        return CSimpleEditDlgGetThisMessageMap();
    }

    /// <summary>
    /// Always returns 1 after SimpleEditDlgOnInitDialog.
    /// </summary>
    internal static int CSSIDEditDlgInitialize(CSSIDEditDlg* dialog)
    {
        SimpleEditDlgOnInitDialog((CSimpleEditDlg*)dialog);
        return 1;
    }

    internal static void CSSIDEditDlgDismiss(CSSIDEditDlg* dialog)
    {
        // The CSSIDEditDlg pointer reaches CDialog through CSimpleEditDlg, both at offset zero,
        // and closes the dialog as a cancel.
        OnCancel((CDialog*)dialog);
    }

    internal static AFX_MSGMAP* CScriptListDlgMessageMap(CScriptListDlg* dialog)
    {
        return CScriptListDlgGetThisMessageMap();
    }

    internal static void CScriptListDlgReset(CScriptListDlg* dialog)
    {
    }

    internal static void CScriptListDlgDismiss(CScriptListDlg* dialog)
    {
        // Closes the script list the same way as CSSIDEditDlgDismiss, through the shared cancel
        // path.
        OnCancel((CDialog*)dialog);
    }

    internal static void RegisterAtexitAecq()
    {
        _atexit_m((delegate*<void>)(&aecq));
    }

    internal static CRuntimeClass* CScriptListDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* NewRuleDlgMessageMap(NewRuleDlg* dialog)
    {
        return NewRuleDlgGetThisMessageMap();
    }

    internal static void NewRuleDlgEnableOn(NewRuleDlg* dialog)
    {
        // EnableOn and EnableOff pass 1 and 0 to NewRuleDlgEnableControls and do nothing more.
        NewRuleDlgEnableControls(dialog, 1);
    }

    internal static void NewRuleDlgEnableOff(NewRuleDlg* dialog)
    {
        NewRuleDlgEnableControls(dialog, 0);
    }

    internal static void RectSetBounds(CRect* rect, int x1, int y1, int x2, int y2)
    {
        // Arguments go to SetRect in left, top, right, bottom order. For example, 10, 20, 110, 70
        // gives a rectangle 100 wide and 50 high.
        SetRect((tagRECT*)rect, x1, y1, x2, y2);
    }

    internal static void RegisterAtexitAefs()
    {
        _atexit_m((delegate*<void>)(&aefs));
    }

    /// <summary>
    /// Mask 4 is the tree-view item param flag, so only hItem's param changes, to dwData.
    /// </summary>
    internal static int TreeItemSetData(CTreeCtrl* tree, _TREEITEM* hItem, ulong dwData)
    {
        // As with InsertListItemData, the ulong is reinterpreted bit for bit as long. The item is
        // identified only by hItem.
        return SetItem(tree, hItem, 4u, 0L, 0, 0, 0u, 0u, (long)dwData);
    }

    internal static void ProfTreeCtrlRefreshA(ProfTreeCtrl* tree)
    {
    }

    internal static void ProfTreeCtrlRefreshB(ProfTreeCtrl* tree)
    {
    }

    internal static void ProfTreeCtrlRefreshC(ProfTreeCtrl* tree)
    {
    }

    internal static void ProfTreeCtrlRefreshD(ProfTreeCtrl* tree)
    {
    }

    internal static void ProfTreeCtrlRefreshE(ProfTreeCtrl* tree)
    {
    }

    internal static CRuntimeClass* ProfTreeCtrlRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* ProfilesDlgMessageMap(ProfilesDlg* dialog)
    {
        return ProfilesDlgGetThisMessageMap();
    }

    internal static void ProfilesDlgOnNotifyA(ProfilesDlg* dialog, tagNMHDR* pNMHDR, long* pResult)
    {
        // aehj runs with 0, and the notification then always reports 0.
        aehj(dialog, 0);
        *pResult = 0L;
    }

    /// <summary>
    /// Collapses aehw to 0 or 1, whereas OnNotifyC and OnNotifyD store its raw value.
    /// </summary>
    internal static void ProfilesDlgOnNotifyB(ProfilesDlg* dialog, tagNMHDR* pNMHDR, long* pResult)
    {
        if (aehw(dialog) == 0)
        {
            *pResult = 0L;
        }
        else
        {
            *pResult = 1L;
        }
    }

    /// <summary>
    /// Passes only the 4096 flag, so this touches control 4293 alone.
    /// </summary>
    internal static void ProfilesDlgSetButtonsEnabled(ProfilesDlg* dialog, int bEnable)
    {
        ProfilesDlgSetFlaggedButtons(dialog, bEnable, 4096u);
    }

    /// <summary>
    /// OnNotifyC and OnNotifyD are identical, each passing aehw's result straight into *pResult.
    /// </summary>
    internal static void ProfilesDlgOnNotifyC(ProfilesDlg* dialog, tagNMHDR* pNMHDR, long* pResult)
    {
        *pResult = aehw(dialog);
    }

    internal static void ProfilesDlgOnNotifyD(ProfilesDlg* dialog, tagNMHDR* pNMHDR, long* pResult)
    {
        *pResult = aehw(dialog);
    }

    /// <summary>
    /// The result is cleared before aeic runs, so the notification reports 0 even if aeic does not
    /// return normally.
    /// </summary>
    internal static void ProfilesDlgOnNotifyE(ProfilesDlg* dialog, tagNMHDR* pNMHDR, long* pResult)
    {
        *pResult = 0L;
        aeic(dialog);
    }

    internal static void ProfilesDlgOnNotifyF(ProfilesDlg* dialog, tagNMHDR* pNMHDR, long* pResult)
    {
        *pResult = 0L;
        // Identical to OnNotifyE: the result is zeroed before aeic runs.
        aeic(dialog);
    }

    /// <summary>
    /// Unlike ProfilesDlgGetFlaggedButton, every bit is tested on its own. A mask with several bits
    /// set applies bEnable to each matching control, and bits outside the five known values have no
    /// effect.
    /// </summary>
    internal static void ProfilesDlgSetFlaggedButtons(ProfilesDlg* dialog, int bEnable, uint nFlags)
    {
        // For example, Example.cs passes bEnable 0 with 16 | 4096, which is 4112. Bits 16 and 4096
        // match, so controls 4197 and 4293 are disabled, while 4195, 4295 and 4292 are not
        // touched.
        if ((nFlags & 1u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)dialog, 4195), bEnable);
        }
        if ((nFlags & 16u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)dialog, 4197), bEnable);
        }
        if ((nFlags & 256u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)dialog, 4295), bEnable);
        }
        if ((nFlags & 65536u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)dialog, 4292), bEnable);
        }
        if ((nFlags & 4096u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)dialog, 4293), bEnable);
        }
    }

    /// <summary>
    /// Only one flag is honoured, checked in the order 1, 16, 256, 65536, 4096. The first bit found
    /// set wins and later bits are ignored. If none of these bits is set, the result is 0. Note
    /// that 65536 is tested before 4096, unlike the numeric order.
    /// </summary>
    internal static int ProfilesDlgGetFlaggedButton(ProfilesDlg* dialog, uint nFlag)
    {
        int enabled = 0;
        // For example, nFlag 4112 (16 | 4096) reports only control 4197, because 16 is tested
        // first. nFlag 65536 | 4096 reports control 4292.
        if ((nFlag & 1u) != 0u)
        {
            enabled = IsWindowEnabled(GetDlgItem((CWnd*)dialog, 4195));
        }
        else if ((nFlag & 16u) != 0u)
        {
            enabled = IsWindowEnabled(GetDlgItem((CWnd*)dialog, 4197));
        }
        else if ((nFlag & 256u) != 0u)
        {
            enabled = IsWindowEnabled(GetDlgItem((CWnd*)dialog, 4295));
        }
        else if ((nFlag & 65536u) != 0u)
        {
            enabled = IsWindowEnabled(GetDlgItem((CWnd*)dialog, 4292));
        }
        else if ((nFlag & 4096u) != 0u)
        {
            enabled = IsWindowEnabled(GetDlgItem((CWnd*)dialog, 4293));
        }
        return enabled;
    }

    /// <summary>
    /// Refresh handlers A through F each forward to a different helper, with no extra steps or
    /// arguments.
    /// </summary>
    internal static void ProfilesDlgRefreshA(ProfilesDlg* dialog)
    {
        aehk(dialog);
    }

    internal static void ProfilesDlgRefreshB(ProfilesDlg* dialog)
    {
        aehm(dialog);
    }

    internal static void ProfilesDlgRefreshC(ProfilesDlg* dialog)
    {
        aehl(dialog);
    }

    internal static void ProfilesDlgRefreshD(ProfilesDlg* dialog)
    {
        aeho(dialog);
    }

    internal static void ProfilesDlgRefreshE(ProfilesDlg* dialog)
    {
        aehv(dialog);
    }

    internal static void ProfilesDlgRefreshF(ProfilesDlg* dialog)
    {
        aehn(dialog);
    }

    internal static AFX_MSGMAP* ProfTreeCtrlMessageMap(ProfTreeCtrl* tree)
    {
        return ProfTreeCtrlGetThisMessageMap();
    }

    /// <summary>
    /// Order: ShowWindow with 5, then aeiv, then aejd.
    /// </summary>
    internal static void ProfTreeCtrlSetup(ProfTreeCtrl* tree)
    {
        ShowWindow((CWnd*)tree, 5);
        aeiv(tree);
        aejd(tree);
    }

    internal static AFX_MSGMAP* ActTreeCtrlMessageMap(ActTreeCtrl* tree)
    {
        return ActTreeCtrlGetThisMessageMap();
    }

    /// <summary>
    /// Success and failure are turned into 0 and -1: the result
    /// is 0 when ProfTreeCtrlOnCreate succeeds and -1 when it returns -1. Any other value ProfTreeCtrlOnCreate returns is not
    /// passed through.
    /// </summary>
    internal static int ActTreeCtrlOnCreate(ActTreeCtrl* tree, tagCREATESTRUCTW* lpCreateStruct)
    {
        int result = -1;
        if (ProfTreeCtrlOnCreate((ProfTreeCtrl*)tree, lpCreateStruct) != -1)
        {
            result = 0;
        }
        return result;
    }

    internal static int ActTreeCtrlGetStatus(ActTreeCtrl* tree)
    {
        // Status, reset and focus handling for the action tree go through its ProfTreeCtrl base,
        // which sits at offset zero.
        return ProfTreeCtrlGetStatus((ProfTreeCtrl*)tree);
    }

    internal static void ActTreeCtrlReset(ActTreeCtrl* tree)
    {
        ProfTreeCtrlReset((ProfTreeCtrl*)tree);
    }

    internal static void ActTreeCtrlOnSetFocus(ActTreeCtrl* tree, CWnd* pNewWnd)
    {
        // pNewWnd is not used, and only default processing runs. The kill-focus handler, by
        // contrast, passes pOldWnd on.
        Default((CWnd*)tree);
    }

    internal static void ActTreeCtrlOnKillFocus(ActTreeCtrl* tree, CWnd* pOldWnd)
    {
        OnKillFocus((CWnd*)tree, pOldWnd);
    }

    internal static _TREEITEM* ActTreeCtrlInsertItem(ActTreeCtrl* tree, ActDBInfo* pInfo)
    {
        // InsertItem is a pass-through to ActTreeCtrlAddItem, returning the same item handle.
        return ActTreeCtrlAddItem(tree, pInfo);
    }

    internal static AFX_MSGMAP* ContTreeCtrlMessageMap(ContTreeCtrl* tree)
    {
        return ContTreeCtrlGetThisMessageMap();
    }

    /// <summary>
    /// Same mapping as in ActTreeCtrlOnCreate. The result is 0 unless ProfTreeCtrlOnCreate returns -1, in which
    /// case it is -1.
    /// </summary>
    internal static int ContTreeCtrlOnCreate(ContTreeCtrl* tree, tagCREATESTRUCTW* lpCreateStruct)
    {
        int result = -1;
        if (ProfTreeCtrlOnCreate((ProfTreeCtrl*)tree, lpCreateStruct) != -1)
        {
            result = 0;
        }
        return result;
    }

    internal static int ContTreeCtrlGetStatus(ContTreeCtrl* tree)
    {
        // The container tree shares these helpers with the action tree through the same
        // ProfTreeCtrl cast.
        return ProfTreeCtrlGetStatus((ProfTreeCtrl*)tree);
    }

    internal static void ContTreeCtrlReset(ContTreeCtrl* tree)
    {
        ProfTreeCtrlReset((ProfTreeCtrl*)tree);
    }

    internal static void ContTreeCtrlOnSetFocus(ContTreeCtrl* tree, CWnd* pNewWnd)
    {
        Default((CWnd*)tree);
    }

    internal static void ContTreeCtrlOnKillFocus(ContTreeCtrl* tree, CWnd* pOldWnd)
    {
        OnKillFocus((CWnd*)tree, pOldWnd);
    }

    internal static void RegisterAtexitAemz()
    {
        _atexit_m((delegate*<void>)(&aemz));
    }

    internal static CRuntimeClass* ProfileWizardBtnRuntimeClass()
    {
        return akjc();
    }

    internal static AFX_MSGMAP* ProfileWizardBtnMessageMap(ProfileWizardBtn* button)
    {
        return ProfileWizardBtnGetThisMessageMap();
    }

    internal static void ProfileWizardBtnInitialize(ProfileWizardBtn* button)
    {
        // The style change, which removes no bits and adds 12, happens before the button's own
        // pre-subclass step, so that step runs on the window with the style already changed.
        ModifyStyle((CWnd*)button, 0u, 12u, 0u);
        ButtonPreSubclassWindow((CWnd*)button);
    }

    /// <summary>
    /// Clears the first 8 bytes of the CTime as one 64-bit zero and returns the same pointer so
    /// calls can be chained.
    /// </summary>
    internal static ATL.CTime* CTimeSetZero(ATL.CTime* time)
    {
        *(long*)time = 0L;
        return time;
    }

    internal static void RegisterAtexitAepa()
    {
        _atexit_m((delegate*<void>)(&aepa));
    }

    internal static CRuntimeClass* CRuleCounterDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static void CRuleCounterDlgDoDataExchange(CRuleCounterDlg* dialog, CDataExchange* pDX)
    {
    }

    internal static AFX_MSGMAP* CRuleCounterDlgMessageMap(CRuleCounterDlg* dialog)
    {
        return CRuleCounterDlgGetThisMessageMap();
    }

    internal static void RegisterAtexitAeqw()
    {
        _atexit_m((delegate*<void>)(&aeqw));
    }

    /// <summary>
    /// Tests the first 8 bytes as a single 64-bit value, so this is true only when that whole value
    /// is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ImageListIconIsNull(CComCtlWrapper.ImageList_GetIcon_Type* function)
    {
        return *(long*)function == 0L;
    }

    internal static AFX_MSGMAP* CImageComboBoxMessageMap(CImageComboBox* combo)
    {
        return CImageComboBoxGetThisMessageMap();
    }

    internal static AFX_MSGMAP* CImageListBoxMessageMap(CImageListBox* list)
    {
        return CImageListBoxGetThisMessageMap();
    }

    internal static AFX_MSGMAP* CAutoCompletionComboBoxMessageMap(CAutoCompletionComboBox* combo)
    {
        return CAutoCompletionComboBoxGetThisMessageMap();
    }

    internal static void RegisterAtexitAete()
    {
        _atexit_m((delegate*<void>)(&aete));
    }

    internal static AFX_MSGMAP* ActionComboMessageMap(ActionCombo* combo)
    {
        return ActionComboGetThisMessageMap();
    }

    internal static void ActionComboReset(ActionCombo* combo)
    {
        // Reset is a pass-through to ActionComboResetContent.
        ActionComboResetContent(combo);
    }

    /// <summary>
    /// Visits attribute values 0 through 11, twelve in all, passing 0 for each. The do-while runs
    /// its body before testing, so value 0 is always visited.
    /// </summary>
    internal static void ActionComboFillAttributes(ActionCombo* combo)
    {
        int attribute = 0;
        do
        {
            ActionComboAddAttribute(combo, (tagACTION_ATTRIBUTE)attribute, 0);
            attribute++;
        }
        while (attribute < 12);
    }

    /// <summary>
    /// PreSubclassWindow runs first, then aetw, then aetq.
    /// </summary>
    internal static void ActionComboInitialize(ActionCombo* combo)
    {
        PreSubclassWindow((CWnd*)combo);
        aetw(combo);
        aetq(combo);
    }

    internal static void RegisterAtexitAevj()
    {
        _atexit_m((delegate*<void>)(&aevj));
    }

    internal static CRuntimeClass* ActionComboRuntimeClass()
    {
        return agjm();
    }

    internal static AFX_MSGMAP* ActionPageMessageMap(ActionPage* page)
    {
        return ActionPageGetThisMessageMap();
    }

    internal static ActDlg* ActionPageGetOwner(ActionPage* page)
    {
        // Always returns null, whatever page is passed.
        return null;
    }

    /// <summary>
    /// Control 4457 is chosen when disabling and 4458 when enabling. CheckRadioButton is called with the range
    /// 4457..4458 only if the chosen control exists. The follow-up call, ActionPageDisableControls or ActionPageEnableControls, runs either
    /// way.
    /// </summary>
    internal static void ActionPageSetEnabled(ActionPage* page, int bEnable)
    {
        int checkId;
        // Any nonzero bEnable, for example 5, counts as enabling and selects 4458.
        if (bEnable == 0)
        {
            checkId = 4457;
        }
        else
        {
            checkId = 4458;
        }
        if (GetDlgItem((CWnd*)page, checkId) != null)
        {
            CheckRadioButton((CWnd*)page, 4457, 4458, checkId);
        }
        if (bEnable == 0)
        {
            ActionPageDisableControls(page);
        }
        else
        {
            ActionPageEnableControls(page);
        }
    }

    internal static void RegisterAtexitAeyb()
    {
        _atexit_m((delegate*<void>)(&aeyb));
    }

    internal static CRuntimeClass* ActionPageRuntimeClass()
    {
        return agjm();
    }

    internal static AFX_MSGMAP* ChooseProfilePageBaseMessageMap(ChooseProfilePageBase* page)
    {
        return ChooseProfilePageBaseGetThisMessageMap();
    }

    /// <summary>
    /// The base result is captured first, then aeyw runs. The value returned is the base's,
    /// whatever aeyw does.
    /// </summary>
    internal static int ChooseProfilePageBaseOnNext(ChooseProfilePageBase* page)
    {
        int result = WizardPageOnWizardNext((WizardPage*)page);
        aeyw(page);
        return result;
    }

    internal static CRuntimeClass* ChooseProfilePageRuntimeClass()
    {
        return aeym();
    }

    internal static void ChooseProfilePageDoDataExchange(ChooseProfilePage* page, CDataExchange* pDX)
    {
        // The choose, edit and remove pages all run data exchange through the shared base, with
        // nothing added.
        ChooseProfilePageBaseDoDataExchange((ChooseProfilePageBase*)page, pDX);
    }

    internal static AFX_MSGMAP* ChooseProfilePageMessageMap(ChooseProfilePage* page)
    {
        return ChooseProfilePageGetThisMessageMap();
    }

    internal static int ChooseProfilePageOnSetActive(ChooseProfilePage* page)
    {
        // Unlike the edit and remove pages, this page returns the base activation result as it is.
        return ChooseProfilePageBaseOnSetActive((ChooseProfilePageBase*)page);
    }

    internal static int ChooseProfilePageOnNext(ChooseProfilePage* page)
    {
        // The three choose pages share one next handler and one runtime class, aeym.
        return ChooseProfilePageBaseOnNext((ChooseProfilePageBase*)page);
    }

    internal static CRuntimeClass* ChooseEditProfilePageRuntimeClass()
    {
        return aeym();
    }

    internal static void ChooseEditProfilePageDoDataExchange(ChooseEditProfilePage* page, CDataExchange* pDX)
    {
        ChooseProfilePageBaseDoDataExchange((ChooseProfilePageBase*)page, pDX);
    }

    internal static AFX_MSGMAP* ChooseEditProfilePageMessageMap(ChooseEditProfilePage* page)
    {
        return ChooseEditProfilePageGetThisMessageMap();
    }

    /// <summary>
    /// Always reports 1 and ignores the ChooseProfilePageBaseOnSetActive result. ChooseProfilePageOnSetActive, by contrast,
    /// passes that result through.
    /// </summary>
    internal static int ChooseEditProfilePageOnSetActive(ChooseEditProfilePage* page)
    {
        ChooseProfilePageBaseOnSetActive((ChooseProfilePageBase*)page);
        return 1;
    }

    internal static int ChooseEditProfilePageOnNext(ChooseEditProfilePage* page)
    {
        return ChooseProfilePageBaseOnNext((ChooseProfilePageBase*)page);
    }

    internal static CRuntimeClass* ChooseRemoveProfilePageRuntimeClass()
    {
        return aeym();
    }

    internal static void ChooseRemoveProfilePageDoDataExchange(ChooseRemoveProfilePage* page, CDataExchange* pDX)
    {
        ChooseProfilePageBaseDoDataExchange((ChooseProfilePageBase*)page, pDX);
    }

    internal static AFX_MSGMAP* ChooseRemoveProfilePageMessageMap(ChooseRemoveProfilePage* page)
    {
        return ChooseRemoveProfilePageGetThisMessageMap();
    }

    /// <summary>
    /// Always reports 1 and ignores the ChooseProfilePageBaseOnSetActive result, as the edit page does.
    /// </summary>
    internal static int ChooseRemoveProfilePageOnSetActive(ChooseRemoveProfilePage* page)
    {
        ChooseProfilePageBaseOnSetActive((ChooseProfilePageBase*)page);
        return 1;
    }

    internal static int ChooseRemoveProfilePageOnNext(ChooseRemoveProfilePage* page)
    {
        return ChooseProfilePageBaseOnNext((ChooseProfilePageBase*)page);
    }

    internal static void RegisterAtexitAfbs()
    {
        _atexit_m((delegate*<void>)(&afbs));
    }

    internal static CRuntimeClass* CMProfWizardSheetRuntimeClass()
    {
        return afdy();
    }

    internal static AFX_MSGMAP* CMProfWizardSheetMessageMap(CMProfWizardSheet* sheet)
    {
        return CMProfWizardSheetGetThisMessageMap();
    }

    /// <summary>
    /// Passes 0 and -1 to SetSize and nothing else.
    /// </summary>
    internal static void PtrArrayRemoveAll(CPtrArray* array)
    {
        SetSize(array, 0L, -1L);
    }

    internal static void RegisterAtexitAfdr()
    {
        _atexit_m((delegate*<void>)(&afdr));
    }

    internal static CRuntimeClass* CMWizardSheetRuntimeClass()
    {
        return agiq();
    }

    internal static AFX_MSGMAP* CMWizardSheetMessageMap(CMWizardSheet* sheet)
    {
        return CMWizardSheetGetThisMessageMap();
    }

    /// <summary>
    /// Runs CMWizardSheetSetSession with the session first, then afeg, and applies the wizard style last.
    /// </summary>
    internal static void CMWizardSheetInitialize(CMWizardSheet* sheet, Session* pSession)
    {
        CMWizardSheetSetSession(sheet, pSession);
        afeg(sheet);
        WizardSheetSetWizardStyle((WizardSheet*)sheet, WizardSheet.WizardStyle._msaaOnlyAero, 0u, 0u);
    }

    internal static int CMWizardSheetOnInitDialog(CMWizardSheet* sheet)
    {
        // The sheet is cast to CWnd* and the base initialisation result is returned unchanged.
        return OnInitDialog((CWnd*)sheet);
    }

    internal static void RegisterAtexitAfgb()
    {
        _atexit_m((delegate*<void>)(&afgb));
    }

    internal static CRuntimeClass* CommitNewProfilePageRuntimeClass()
    {
        return agjm();
    }

    internal static AFX_MSGMAP* CommitNewProfilePageMessageMap(CommitNewProfilePage* page)
    {
        return CommitNewProfilePageGetThisMessageMap();
    }

    /// <summary>
    /// Returns -1 when CommitNewProfilePageCommit reports 0. In an MFC wizard, -1 from the next handler keeps the current
    /// page. Only a nonzero CommitNewProfilePageCommit lets the base handler pick the next page.
    /// </summary>
    internal static int CommitNewProfilePageOnNext(CommitNewProfilePage* page)
    {
        if (CommitNewProfilePageCommit(page) == 0)
        {
            return -1;
        }
        return WizardPageOnWizardNext((WizardPage*)page);
    }

    /// <summary>
    /// The base result is taken before afgu and afgs run, and it is returned unchanged. The two
    /// steps only refresh page state and never change which result is reported.
    /// </summary>
    internal static int CommitNewProfilePageOnSetActive(CommitNewProfilePage* page)
    {
        int result = WizardPageOnSetActive((WizardPage*)page);
        afgu(page);
        afgs(page, 0);
        return result;
    }

    internal static void RegisterAtexitAfii()
    {
        _atexit_m((delegate*<void>)(&afii));
    }

    internal static AFX_MSGMAP* ContainerComboMessageMap(ContainerCombo* combo)
    {
        return ContainerComboGetThisMessageMap();
    }

    internal static void ContainerComboInitialize(ContainerCombo* combo)
    {
        // Same pattern as ActionComboInitialize, but with the single step afiw after the shared
        // pre-subclass call.
        PreSubclassWindow((CWnd*)combo);
        afiw(combo);
    }

    internal static void RegisterAtexitAfkh()
    {
        _atexit_m((delegate*<void>)(&afkh));
    }

    internal static CRuntimeClass* ContainerComboRuntimeClass()
    {
        return agjm();
    }

    internal static AFX_MSGMAP* CreateNewProfilePageMessageMap(CreateNewProfilePage* page)
    {
        return CreateNewProfilePageGetThisMessageMap();
    }

    internal static void RectCopyFrom(CRect* rect, tagRECT* lpSrcRect)
    {
        // CopyRect takes the destination first, so rect receives lpSrcRect's four coordinates.
        CopyRect((tagRECT*)rect, lpSrcRect);
    }

    internal static void RegisterAtexitAfms()
    {
        _atexit_m((delegate*<void>)(&afms));
    }

    /// <summary>
    /// Handlers A through D are identical: nFlags and point are ignored and only default processing
    /// runs.
    /// </summary>
    internal static void WindowMouseDownA(CWnd* wnd, uint nFlags, CPoint point)
    {
        Default(wnd);
    }

    internal static void WindowMouseDownB(CWnd* wnd, uint nFlags, CPoint point)
    {
        Default(wnd);
    }

    internal static void WindowMouseDownC(CWnd* wnd, uint nFlags, CPoint point)
    {
        Default(wnd);
    }

    internal static void WindowMouseDownD(CWnd* wnd, uint nFlags, CPoint point)
    {
        Default(wnd);
    }

    internal static CRuntimeClass* InfoToolTipCtrlRuntimeClass()
    {
        return akjq();
    }

    internal static AFX_MSGMAP* InfoToolTipCtrlMessageMap(InfoToolTipCtrl* toolTip)
    {
        return InfoToolTipCtrlGetThisMessageMap();
    }

    internal static void InfoToolTipCtrlOnMouseMove(InfoToolTipCtrl* toolTip)
    {
        // Mouse moves get default processing only.
        Default((CWnd*)toolTip);
    }

    internal static CRuntimeClass* BitmapInfoToolRuntimeClass()
    {
        return akjv();
    }

    internal static AFX_MSGMAP* BitmapInfoToolMessageMap(BitmapInfoTool* tool)
    {
        return BitmapInfoToolGetThisMessageMap();
    }

    internal static void BitmapInfoToolOnLButtonDownA(BitmapInfoTool* tool, uint nFlags, CPoint point)
    {
        // afoh runs before the default click processing. Handlers A through G of this tool are
        // identical.
        afoh(tool);
        Default((CWnd*)tool);
    }

    internal static void BitmapInfoToolOnLButtonDownB(BitmapInfoTool* tool, uint nFlags, CPoint point)
    {
        afoh(tool);
        Default((CWnd*)tool);
    }

    internal static void BitmapInfoToolOnLButtonDownC(BitmapInfoTool* tool, uint nFlags, CPoint point)
    {
        afoh(tool);
        Default((CWnd*)tool);
    }

    internal static void BitmapInfoToolOnLButtonDownD(BitmapInfoTool* tool, uint nFlags, CPoint point)
    {
        afoh(tool);
        Default((CWnd*)tool);
    }

    internal static void BitmapInfoToolOnLButtonDownE(BitmapInfoTool* tool, uint nFlags, CPoint point)
    {
        afoh(tool);
        Default((CWnd*)tool);
    }

    internal static void BitmapInfoToolOnLButtonDownF(BitmapInfoTool* tool, uint nFlags, CPoint point)
    {
        afoh(tool);
        Default((CWnd*)tool);
    }

    internal static void BitmapInfoToolOnLButtonDownG(BitmapInfoTool* tool, uint nFlags, CPoint point)
    {
        afoh(tool);
        Default((CWnd*)tool);
    }

    /// <summary>
    /// This accessor returns akjp, while BitmapInfoToolRuntimeClass returns akjv.
    /// </summary>
    internal static CRuntimeClass* BitmapInfoToolRuntimeClassB()
    {
        return akjp();
    }

    internal static AFX_MSGMAP* IconInfoToolMessageMap(IconInfoTool* tool)
    {
        return IconInfoToolGetThisMessageMap();
    }

    /// <summary>
    /// Reports a hit for every point, so the whole tool area responds.
    /// </summary>
    internal static long IconInfoToolHitTest(IconInfoTool* tool, CPoint point)
    {
        return 1L;
    }

    internal static void IconInfoToolOnLButtonDownA(IconInfoTool* tool, uint nFlags, CPoint point)
    {
        // The icon tool's click handlers follow the bitmap tool's pattern with afoz in place of
        // afoh.
        afoz(tool);
        Default((CWnd*)tool);
    }

    internal static void IconInfoToolOnLButtonDownB(IconInfoTool* tool, uint nFlags, CPoint point)
    {
        afoz(tool);
        Default((CWnd*)tool);
    }

    internal static void IconInfoToolOnLButtonDownC(IconInfoTool* tool, uint nFlags, CPoint point)
    {
        afoz(tool);
        Default((CWnd*)tool);
    }

    internal static void IconInfoToolOnLButtonDownD(IconInfoTool* tool, uint nFlags, CPoint point)
    {
        afoz(tool);
        Default((CWnd*)tool);
    }

    internal static void IconInfoToolOnLButtonDownE(IconInfoTool* tool, uint nFlags, CPoint point)
    {
        afoz(tool);
        Default((CWnd*)tool);
    }

    internal static void IconInfoToolOnLButtonDownF(IconInfoTool* tool, uint nFlags, CPoint point)
    {
        afoz(tool);
        Default((CWnd*)tool);
    }

    internal static void IconInfoToolOnLButtonDownG(IconInfoTool* tool, uint nFlags, CPoint point)
    {
        afoz(tool);
        Default((CWnd*)tool);
    }

    internal static CRuntimeClass* IconInfoToolRuntimeClass()
    {
        // The icon tool's runtime class comes from akdp.
        return akdp();
    }

    internal static AFX_MSGMAP* InfoToolMessageMap(InfoTool* tool)
    {
        return InfoToolGetThisMessageMap();
    }

    /// <summary>
    /// Reports a hit for every point.
    /// </summary>
    internal static long InfoToolHitTest(InfoTool* tool, CPoint point)
    {
        return 1L;
    }

    internal static void InfoToolOnLButtonDownA(InfoTool* tool, uint nFlags, CPoint point)
    {
        // The base tool's click handlers run afqa, then default processing.
        afqa(tool);
        Default((CWnd*)tool);
    }

    internal static void InfoToolOnLButtonDownB(InfoTool* tool, uint nFlags, CPoint point)
    {
        afqa(tool);
        Default((CWnd*)tool);
    }

    internal static void InfoToolOnLButtonDownC(InfoTool* tool, uint nFlags, CPoint point)
    {
        afqa(tool);
        Default((CWnd*)tool);
    }

    internal static void InfoToolOnLButtonDownD(InfoTool* tool, uint nFlags, CPoint point)
    {
        afqa(tool);
        Default((CWnd*)tool);
    }

    internal static void InfoToolOnLButtonDownE(InfoTool* tool, uint nFlags, CPoint point)
    {
        afqa(tool);
        Default((CWnd*)tool);
    }

    internal static void InfoToolOnLButtonDownF(InfoTool* tool, uint nFlags, CPoint point)
    {
        afqa(tool);
        Default((CWnd*)tool);
    }

    internal static void InfoToolOnLButtonDownG(InfoTool* tool, uint nFlags, CPoint point)
    {
        afqa(tool);
        Default((CWnd*)tool);
    }

    internal static void RegisterAtexitAfrr()
    {
        _atexit_m((delegate*<void>)(&afrr));
    }

    internal static void InfoToolsManagerReset(InfoToolsManager* manager)
    {
    }

    internal static void RegisterAtexitAftn()
    {
        _atexit_m((delegate*<void>)(&aftn));
    }

    internal static CRuntimeClass* MapDriveActionPageRuntimeClass()
    {
        // The map-drive page reports aevu, whereas ActionPage itself reports agjm.
        return aevu();
    }

    internal static void MapDriveActionPageDoDataExchange(MapDriveActionPage* page, CDataExchange* pDX)
    {
        // Data exchange goes straight to the ActionPage base at offset zero, with nothing added
        // for this page.
        ActionPageDoDataExchange((ActionPage*)page, pDX);
    }
}
