using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void ActContDlgCleanup(ActContDlg* a)
    {
    }

    internal static void ActContDlgDispose(ActContDlg* a)
    {
    }

    internal static CRuntimeClass* ActContDlgRuntimeClass()
    {
        return addq();
    }

    internal static void ActDlgDoDataExchange(ActDlg* a, CDataExchange* pDX)
    {
    }

    internal static AFX_MSGMAP* ActDlgMessageMap(ActDlg* a)
    {
        return ActDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* ActDlgRuntimeClass()
    {
        return addq();
    }

    internal static void ContDlgDoDataExchange(ContDlg* a, CDataExchange* pDX)
    {
    }

    internal static AFX_MSGMAP* ContDlgMessageMap(ContDlg* a)
    {
        return ContDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* ContDlgRuntimeClass()
    {
        return adeh();
    }

    internal static void IntrinsicActDlgDoDataExchange(IntrinsicActDlg* a, CDataExchange* pDX)
    {
    }

    internal static AFX_MSGMAP* IntrinsicActDlgMessageMap(IntrinsicActDlg* a)
    {
        return IntrinsicActDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* IntrinsicActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* VpnActDlgMessageMap(VpnActDlg* a)
    {
        return VpnActDlgGetThisMessageMap();
    }

    internal static void VpnActDlgRefreshA(VpnActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void VpnActDlgRefreshB(VpnActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void VpnActDlgRefreshC(VpnActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void VpnActDlgRefreshD(VpnActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void VpnActDlgRefreshE(VpnActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void VpnActDlgRefreshF(VpnActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void VpnActDlgRefreshG(VpnActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static CRuntimeClass* VpnActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* HotspotActDlgMessageMap(HotspotActDlg* a)
    {
        return HotspotActDlgGetThisMessageMap();
    }

    internal static void HotspotActDlgRefreshA(HotspotActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void HotspotActDlgRefreshB(HotspotActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void HotspotActDlgRefreshC(HotspotActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static CRuntimeClass* HotspotActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* PrinterActDlgMessageMap(PrinterActDlg* a)
    {
        return PrinterActDlgGetThisMessageMap();
    }

    internal static void PrinterActDlgRefreshA(PrinterActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void PrinterActDlgRefreshB(PrinterActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static CRuntimeClass* PrinterActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* ScriptActDlgMessageMap(ScriptActDlg* a)
    {
        return ScriptActDlgGetThisMessageMap();
    }

    internal static void ScriptActDlgEnable(ScriptActDlg* a)
    {
        ScriptActDlgEnableControls(a, 1);
    }

    internal static void ScriptActDlgDisable(ScriptActDlg* a)
    {
        ScriptActDlgEnableControls(a, 0);
    }

    internal static void ScriptActDlgRefresh(ScriptActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static CRuntimeClass* ScriptActDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* MapDriveActDlgMessageMap(MapDriveActDlg* a)
    {
        return MapDriveActDlgGetThisMessageMap();
    }

    internal static void MapDriveActDlgSetCheckedOn(MapDriveActDlg* a)
    {
        EnableWindow(GetDlgItem((CWnd*)a, 4282), 1);
    }

    internal static void MapDriveActDlgRefreshA(MapDriveActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void MapDriveActDlgRefreshB(MapDriveActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static CRuntimeClass* MapDriveActDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CreateMappingsDlgMessageMap(CreateMappingsDlg* a)
    {
        return CreateMappingsDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* CreateMappingsDlgRuntimeClass()
    {
        return adeh();
    }

    internal static AFX_MSGMAP* ShareActDlgMessageMap(ShareActDlg* a)
    {
        return ShareActDlgGetThisMessageMap();
    }

    internal static void ShareActDlgSetCheckedOn(ShareActDlg* a)
    {
        EnableWindow(GetDlgItem((CWnd*)a, 4394), 1);
    }

    internal static void ShareActDlgRefreshA(ShareActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void ShareActDlgRefreshB(ShareActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void ShareActDlgRefreshC(ShareActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static void ShareActDlgRefreshD(ShareActDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    internal static CRuntimeClass* ShareActDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CreateSharesDlgMessageMap(CreateSharesDlg* a)
    {
        return CreateSharesDlgGetThisMessageMap();
    }

    internal static void CreateSharesDlgInvalidate(CreateSharesDlg* a)
    {
        PreSubclassWindow((CWnd*)a);
    }

    internal static void CreateSharesDlgRefresh(CreateSharesDlg* a)
    {
        adlm(a);
    }

    internal static CRuntimeClass* CreateSharesDlgRuntimeClass()
    {
        return adet();
    }

    internal static AFX_MSGMAP* ContainerMainDlgMessageMap(ContainerMainDlg* a)
    {
        return ContainerMainDlgGetThisMessageMap();
    }

    internal static void ContainerMainDlgSetCheckedOn(ContainerMainDlg* a)
    {
        EnableWindow(GetDlgItem((CWnd*)a, 4274), 1);
    }

    internal static void ContainerMainDlgSetEnabledOn(ContainerMainDlg* a)
    {
        ContainerMainDlgEnableControls(a, 1);
    }

    internal static void ContainerMainDlgSetEnabledOff(ContainerMainDlg* a)
    {
        ContainerMainDlgEnableControls(a, 0);
    }

    internal static void ContainerMainDlgRefresh(ContainerMainDlg* a)
    {
        ActContDlgSetModified((ActContDlg*)a, 1);
    }

    /// <summary>
    /// The result is true exactly when Compare returns zero for str1 against the value GetString derives
    /// from str2, that is, when the two strings are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringsEqual(ATL.CStringT* str1, ATL.CStringT* str2)
    {
        int a;
        if (Compare(str1, GetString((ATL.CSimpleStringT*)str2)) == 0)
        {
            a = 0;
        }
        else
        {
            a = 1;
        }
        return a == 0;
    }

    internal static void RegisterAtexitAdpd()
    {
        // Registered handlers run at process exit, in the reverse order of their registration.
        _atexit_m((delegate*<void>)(&adpd));
    }

    internal static void CheckListBoxReset(CCheckListBox* a)
    {
        ResetContent((CListBox*)a);
    }

    internal static CRuntimeClass* CCheckListBoxRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CMOptionsMessageMap(CMOptions* a)
    {
        return CMOptionsGetThisMessageMap();
    }

    /// <summary>
    /// BaseDlgOnInitDialog runs before adpu. The result is always 1, whatever they do.
    /// </summary>
    internal static int CMOptionsInitialize(CMOptions* a)
    {
        BaseDlgOnInitDialog((CBaseDlg*)a);
        adpu(a);
        return 1;
    }

    internal static void RegisterAtexitAdre()
    {
        _atexit_m((delegate*<void>)(&adre));
    }

    internal static void RegisterAtexitAdtk()
    {
        _atexit_m((delegate*<void>)(&adtk));
    }

    internal static void WindowPopupMenuInit(CWnd* a, CMenu* pPopupMenu, uint nIndex, int bSysMenu)
    {
        Default(a);
    }

    /// <summary>
    /// Mask 4 is the list-view item param flag, so only the item's param is set, to dwData. The
    /// other fields are passed as zero.
    /// </summary>
    internal static int InsertListItemData(CListCtrl* a, int nItem, ulong dwData)
    {
        return SetItem(a, nItem, 0, 4u, 0L, 0, 0u, 0u, (long)dwData);
    }

    /// <summary>
    /// Always returns 1, whatever b and c are, and never writes through c.
    /// </summary>
    internal static int SyncObjectWait(CSyncObject* a, int b, int* c)
    {
        return 1;
    }

    internal static void ConnMgmtDataBaseReset(ConnMgmtDataBase* a)
    {
    }

    internal static void ConnMgmtDataBaseLoad(ConnMgmtDataBase* a)
    {
    }

    internal static void ConnMgmtDataBaseSave(ConnMgmtDataBase* a)
    {
    }

    internal static void ConnMgmtDataBaseSetConnected(ConnMgmtDataBase* a, int bConnect)
    {
    }

    /// <summary>
    /// Always returns -1, and GetId below always returns 0. Callers get these fixed values
    /// regardless of a.
    /// </summary>
    internal static int ConnMgmtDataBaseGetStatus(ConnMgmtDataBase* a)
    {
        return -1;
    }

    internal static ulong ConnMgmtDataBaseGetId(ConnMgmtDataBase* a)
    {
        return 0ul;
    }

    internal static void ConnMgmtDataBaseSetFlags(ConnMgmtDataBase* a, int bSet, int bNotify)
    {
    }

    internal static void ConnMgmtDataBaseLoadList(ConnMgmtDataBase* a, CStringList* pList)
    {
    }

    internal static void ConnMgmtDataBaseApplyOptions(ConnMgmtDataBase* a, WLRemoting.CMOptionsInfo pOptions)
    {
    }

    internal static AFX_MSGMAP* ConnMgmtPageMessageMap(ConnMgmtPage* a)
    {
        return ConnMgmtPageGetThisMessageMap();
    }

    internal static int ConnMgmtPageQueryState(ConnMgmtPage* a)
    {
        return OnSetActive((CPropertyPage*)a);
    }

    /// <summary>
    /// advr runs only on enable, after ConnMgmtPageEnableControls(a, 1). Disabling only calls ConnMgmtPageEnableControls(a, 0).
    /// </summary>
    internal static void ConnMgmtPageSetEnabled(ConnMgmtPage* a, int bEnable)
    {
        if (bEnable != 0)
        {
            ConnMgmtPageEnableControls(a, 1);
            advr(a);
        }
        else
        {
            ConnMgmtPageEnableControls(a, 0);
        }
    }

    internal static ConnRuleInfo* ConnMgmtPageGetSelectedRule(ConnMgmtPage* a)
    {
        int b = ConnMgmtPageGetSelectedIndex(a);
        return ConnMgmtPageGetRule(a, b);
    }

    internal static void ConnMgmtPageRefreshA(ConnMgmtPage* a)
    {
        ConnMgmtPageRefreshB(a);
    }

    internal static void ConnMgmtPageRefreshB(ConnMgmtPage* a)
    {
        adwd(a);
    }

    internal static void ConnMgmtPageRefreshC(ConnMgmtPage* a)
    {
        adwe(a);
    }

    internal static void ConnMgmtPageRefreshD(ConnMgmtPage* a)
    {
        adwf(a, 0);
    }

    internal static void ConnMgmtPageRefreshE(ConnMgmtPage* a)
    {
        adwg(a);
    }

    internal static void ConnMgmtPageRefreshF(ConnMgmtPage* a)
    {
        adwh(a);
    }

    /// <summary>
    /// Maps a list index to its position after the entry at iSelIndex is removed. The removed entry
    /// itself maps to -1, later entries move down by one, and earlier ones keep their index. For
    /// example, with iSelIndex 2: index 2 gives -1, 5 gives 4, and 1 stays 1.
    /// </summary>
    internal static int ConnMgmtPageAdjustIndex(ConnMgmtPage* a, int iIndex, int iSelIndex)
    {
        int b = iIndex;
        if (iIndex == iSelIndex)
        {
            b = -1;
        }
        else if (iIndex > iSelIndex)
        {
            b = iIndex - 1;
        }
        return b;
    }

    /// <summary>
    /// The notification result is always 0, after the refresh.
    /// </summary>
    internal static void ConnMgmtPageOnNotify(ConnMgmtPage* a, tagNMHDR* pNMHDR, long* pResult)
    {
        adwf(a, 0);
        *pResult = 0L;
    }

    internal static void ConnMgmtPageApplyChanges(ConnMgmtPage* a)
    {
        WlPropPageOnOK((WlPropPage*)a);
        adwv(a);
    }

    internal static void ConnMgmtPageUpdateA(ConnMgmtPage* a)
    {
        ConnMgmtPageUpdate(a);
    }

    internal static void ConnMgmtPageUpdateB(ConnMgmtPage* a)
    {
        ConnMgmtPageUpdate(a);
    }

    internal static void ConnMgmtPageClear(ConnMgmtPage* a)
    {
    }

    internal static void ConnMgmtPageRefreshG(ConnMgmtPage* a)
    {
        adwe(a);
    }

    internal static void ConnMgmtPageRefreshH(ConnMgmtPage* a)
    {
        adwh(a);
    }

    internal static void ConnMgmtPageRefreshI(ConnMgmtPage* a)
    {
        adwf(a, 0);
    }

    internal static void ConnMgmtPageRefreshJ(ConnMgmtPage* a)
    {
        adwg(a);
    }

    internal static void ConnMgmtPageRefreshK(ConnMgmtPage* a)
    {
        adwi(a);
    }

    internal static void ConnMgmtPageRefreshL(ConnMgmtPage* a)
    {
        adxk(a);
    }

    internal static void RegisterAtexitAdyz()
    {
        _atexit_m((delegate*<void>)(&adyz));
    }

    internal static CRuntimeClass* ConnMgmtPageRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CGenericListDlgMessageMap(CGenericListDlg* a)
    {
        return CGenericListDlgGetThisMessageMap();
    }

    internal static CRuntimeClass* CGenericListDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* CSimpleEditDlgMessageMap(CSimpleEditDlg* a)
    {
        return CSimpleEditDlgGetThisMessageMap();
    }

    /// <summary>
    /// Always returns 1 after SimpleEditDlgOnInitDialog.
    /// </summary>
    internal static int CSSIDEditDlgInitialize(CSSIDEditDlg* a)
    {
        SimpleEditDlgOnInitDialog((CSimpleEditDlg*)a);
        return 1;
    }

    internal static void CSSIDEditDlgDismiss(CSSIDEditDlg* a)
    {
        OnCancel((CDialog*)a);
    }

    internal static AFX_MSGMAP* CScriptListDlgMessageMap(CScriptListDlg* a)
    {
        return CScriptListDlgGetThisMessageMap();
    }

    internal static void CScriptListDlgReset(CScriptListDlg* a)
    {
    }

    internal static void CScriptListDlgDismiss(CScriptListDlg* a)
    {
        OnCancel((CDialog*)a);
    }

    internal static void RegisterAtexitAecq()
    {
        _atexit_m((delegate*<void>)(&aecq));
    }

    internal static CRuntimeClass* CScriptListDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* NewRuleDlgMessageMap(NewRuleDlg* a)
    {
        return NewRuleDlgGetThisMessageMap();
    }

    internal static void NewRuleDlgEnableOn(NewRuleDlg* a)
    {
        NewRuleDlgEnableControls(a, 1);
    }

    internal static void NewRuleDlgEnableOff(NewRuleDlg* a)
    {
        NewRuleDlgEnableControls(a, 0);
    }

    internal static void RectSetBounds(CRect* a, int x1, int y1, int x2, int y2)
    {
        SetRect((tagRECT*)a, x1, y1, x2, y2);
    }

    internal static void RegisterAtexitAefs()
    {
        _atexit_m((delegate*<void>)(&aefs));
    }

    /// <summary>
    /// Mask 4 is the tree-view item param flag, so only hItem's param changes, to dwData.
    /// </summary>
    internal static int TreeItemSetData(CTreeCtrl* a, _TREEITEM* hItem, ulong dwData)
    {
        return SetItem(a, hItem, 4u, 0L, 0, 0, 0u, 0u, (long)dwData);
    }

    internal static void ProfTreeCtrlRefreshA(ProfTreeCtrl* a)
    {
    }

    internal static void ProfTreeCtrlRefreshB(ProfTreeCtrl* a)
    {
    }

    internal static void ProfTreeCtrlRefreshC(ProfTreeCtrl* a)
    {
    }

    internal static void ProfTreeCtrlRefreshD(ProfTreeCtrl* a)
    {
    }

    internal static void ProfTreeCtrlRefreshE(ProfTreeCtrl* a)
    {
    }

    internal static CRuntimeClass* ProfTreeCtrlRuntimeClass()
    {
        return ajzc();
    }

    internal static AFX_MSGMAP* ProfilesDlgMessageMap(ProfilesDlg* a)
    {
        return ProfilesDlgGetThisMessageMap();
    }

    internal static void ProfilesDlgOnNotifyA(ProfilesDlg* a, tagNMHDR* pNMHDR, long* pResult)
    {
        aehj(a, 0);
        *pResult = 0L;
    }

    /// <summary>
    /// Collapses aehw to 0 or 1, whereas OnNotifyC and OnNotifyD store its raw value.
    /// </summary>
    internal static void ProfilesDlgOnNotifyB(ProfilesDlg* a, tagNMHDR* pNMHDR, long* pResult)
    {
        long* b = pResult;
        long c;
        if (aehw(a) == 0)
        {
            c = 0L;
        }
        else
        {
            c = 1L;
        }
        *b = c;
    }

    /// <summary>
    /// Passes only the 4096 flag, so this touches control 4293 alone.
    /// </summary>
    internal static void ProfilesDlgSetButtonsEnabled(ProfilesDlg* a, int bEnable)
    {
        ProfilesDlgSetFlaggedButtons(a, bEnable, 4096u);
    }

    internal static void ProfilesDlgOnNotifyC(ProfilesDlg* a, tagNMHDR* pNMHDR, long* pResult)
    {
        *pResult = aehw(a);
    }

    internal static void ProfilesDlgOnNotifyD(ProfilesDlg* a, tagNMHDR* pNMHDR, long* pResult)
    {
        *pResult = aehw(a);
    }

    /// <summary>
    /// The result is cleared before aeic runs, so the notification reports 0 even if aeic does not
    /// return normally.
    /// </summary>
    internal static void ProfilesDlgOnNotifyE(ProfilesDlg* a, tagNMHDR* pNMHDR, long* pResult)
    {
        *pResult = 0L;
        aeic(a);
    }

    internal static void ProfilesDlgOnNotifyF(ProfilesDlg* a, tagNMHDR* pNMHDR, long* pResult)
    {
        *pResult = 0L;
        aeic(a);
    }

    /// <summary>
    /// Unlike ProfilesDlgGetFlaggedButton, every bit is tested on its own. A mask with several bits
    /// set applies bEnable to each matching control, and bits outside the five known values have no
    /// effect.
    /// </summary>
    internal static void ProfilesDlgSetFlaggedButtons(ProfilesDlg* a, int bEnable, uint nFlags)
    {
        if ((nFlags & 1u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)a, 4195), bEnable);
        }
        if ((nFlags & 16u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)a, 4197), bEnable);
        }
        if ((nFlags & 256u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)a, 4295), bEnable);
        }
        if ((nFlags & 65536u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)a, 4292), bEnable);
        }
        if ((nFlags & 4096u) != 0u)
        {
            EnableWindow(GetDlgItem((CWnd*)a, 4293), bEnable);
        }
    }

    /// <summary>
    /// Only one flag is honoured, checked in the order 1, 16, 256, 65536, 4096. The first bit found
    /// set wins and later bits are ignored. If none of these bits is set, the result is 0. Note
    /// that 65536 is tested before 4096, unlike the numeric order.
    /// </summary>
    internal static int ProfilesDlgGetFlaggedButton(ProfilesDlg* a, uint nFlag)
    {
        int b = 0;
        if ((nFlag & 1u) != 0u)
        {
            b = IsWindowEnabled(GetDlgItem((CWnd*)a, 4195));
        }
        else if ((nFlag & 16u) != 0u)
        {
            b = IsWindowEnabled(GetDlgItem((CWnd*)a, 4197));
        }
        else if ((nFlag & 256u) != 0u)
        {
            b = IsWindowEnabled(GetDlgItem((CWnd*)a, 4295));
        }
        else if ((nFlag & 65536u) != 0u)
        {
            b = IsWindowEnabled(GetDlgItem((CWnd*)a, 4292));
        }
        else if ((nFlag & 4096u) != 0u)
        {
            b = IsWindowEnabled(GetDlgItem((CWnd*)a, 4293));
        }
        return b;
    }

    internal static void ProfilesDlgRefreshA(ProfilesDlg* a)
    {
        aehk(a);
    }

    internal static void ProfilesDlgRefreshB(ProfilesDlg* a)
    {
        aehm(a);
    }

    internal static void ProfilesDlgRefreshC(ProfilesDlg* a)
    {
        aehl(a);
    }

    internal static void ProfilesDlgRefreshD(ProfilesDlg* a)
    {
        aeho(a);
    }

    internal static void ProfilesDlgRefreshE(ProfilesDlg* a)
    {
        aehv(a);
    }

    internal static void ProfilesDlgRefreshF(ProfilesDlg* a)
    {
        aehn(a);
    }

    internal static AFX_MSGMAP* ProfTreeCtrlMessageMap(ProfTreeCtrl* a)
    {
        return ProfTreeCtrlGetThisMessageMap();
    }

    /// <summary>
    /// Order: ShowWindow with 5, then aeiv, then aejd.
    /// </summary>
    internal static void ProfTreeCtrlSetup(ProfTreeCtrl* a)
    {
        ShowWindow((CWnd*)a, 5);
        aeiv(a);
        aejd(a);
    }

    internal static AFX_MSGMAP* ActTreeCtrlMessageMap(ActTreeCtrl* a)
    {
        return ActTreeCtrlGetThisMessageMap();
    }

    /// <summary>
    /// Success and failure are turned into 0 and -1. b starts at -1 and ~(-1) is 0, so the result
    /// is 0 when ProfTreeCtrlOnCreate succeeds and -1 when it returns -1. Any other value ProfTreeCtrlOnCreate returns is not
    /// passed through.
    /// </summary>
    internal static int ActTreeCtrlOnCreate(ActTreeCtrl* a, tagCREATESTRUCTW* lpCreateStruct)
    {
        int b = -1;
        if (ProfTreeCtrlOnCreate((ProfTreeCtrl*)a, lpCreateStruct) != -1)
        {
            b = ~b;
        }
        return b;
    }

    internal static int ActTreeCtrlGetStatus(ActTreeCtrl* a)
    {
        return ProfTreeCtrlGetStatus((ProfTreeCtrl*)a);
    }

    internal static void ActTreeCtrlReset(ActTreeCtrl* a)
    {
        ProfTreeCtrlReset((ProfTreeCtrl*)a);
    }

    internal static void ActTreeCtrlOnSetFocus(ActTreeCtrl* a, CWnd* pNewWnd)
    {
        Default((CWnd*)a);
    }

    internal static void ActTreeCtrlOnKillFocus(ActTreeCtrl* a, CWnd* pOldWnd)
    {
        OnKillFocus((CWnd*)a, pOldWnd);
    }

    internal static _TREEITEM* ActTreeCtrlInsertItem(ActTreeCtrl* a, ActDBInfo* pInfo)
    {
        return ActTreeCtrlAddItem(a, pInfo);
    }

    internal static AFX_MSGMAP* ContTreeCtrlMessageMap(ContTreeCtrl* a)
    {
        return ContTreeCtrlGetThisMessageMap();
    }

    /// <summary>
    /// Same mapping as in ActTreeCtrlOnCreate. The result is 0 unless ProfTreeCtrlOnCreate returns -1, in which
    /// case it is -1.
    /// </summary>
    internal static int ContTreeCtrlOnCreate(ContTreeCtrl* a, tagCREATESTRUCTW* lpCreateStruct)
    {
        int b = -1;
        if (ProfTreeCtrlOnCreate((ProfTreeCtrl*)a, lpCreateStruct) != -1)
        {
            b = ~b;
        }
        return b;
    }

    internal static int ContTreeCtrlGetStatus(ContTreeCtrl* a)
    {
        return ProfTreeCtrlGetStatus((ProfTreeCtrl*)a);
    }

    internal static void ContTreeCtrlReset(ContTreeCtrl* a)
    {
        ProfTreeCtrlReset((ProfTreeCtrl*)a);
    }

    internal static void ContTreeCtrlOnSetFocus(ContTreeCtrl* a, CWnd* pNewWnd)
    {
        Default((CWnd*)a);
    }

    internal static void ContTreeCtrlOnKillFocus(ContTreeCtrl* a, CWnd* pOldWnd)
    {
        OnKillFocus((CWnd*)a, pOldWnd);
    }

    internal static void RegisterAtexitAemz()
    {
        _atexit_m((delegate*<void>)(&aemz));
    }

    internal static CRuntimeClass* ProfileWizardBtnRuntimeClass()
    {
        return akjc();
    }

    internal static AFX_MSGMAP* ProfileWizardBtnMessageMap(ProfileWizardBtn* a)
    {
        return ProfileWizardBtnGetThisMessageMap();
    }

    internal static void ProfileWizardBtnInitialize(ProfileWizardBtn* a)
    {
        ModifyStyle((CWnd*)a, 0u, 12u, 0u);
        ButtonPreSubclassWindow((CWnd*)a);
    }

    /// <summary>
    /// Clears the first 8 bytes of the CTime as one 64-bit zero and returns the same pointer so
    /// calls can be chained.
    /// </summary>
    internal static ATL.CTime* CTimeSetZero(ATL.CTime* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static void RegisterAtexitAepa()
    {
        _atexit_m((delegate*<void>)(&aepa));
    }

    internal static CRuntimeClass* CRuleCounterDlgRuntimeClass()
    {
        return ajzc();
    }

    internal static void CRuleCounterDlgDoDataExchange(CRuleCounterDlg* a, CDataExchange* pDX)
    {
    }

    internal static AFX_MSGMAP* CRuleCounterDlgMessageMap(CRuleCounterDlg* a)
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
    internal static bool ImageListIconIsNull(CComCtlWrapper.ImageList_GetIcon_Type* a)
    {
        return *(long*)a == 0L;
    }

    internal static AFX_MSGMAP* CImageComboBoxMessageMap(CImageComboBox* a)
    {
        return CImageComboBoxGetThisMessageMap();
    }

    internal static AFX_MSGMAP* CImageListBoxMessageMap(CImageListBox* a)
    {
        return CImageListBoxGetThisMessageMap();
    }

    internal static AFX_MSGMAP* CAutoCompletionComboBoxMessageMap(CAutoCompletionComboBox* a)
    {
        return CAutoCompletionComboBoxGetThisMessageMap();
    }

    internal static void RegisterAtexitAete()
    {
        _atexit_m((delegate*<void>)(&aete));
    }

    internal static AFX_MSGMAP* ActionComboMessageMap(ActionCombo* a)
    {
        return ActionComboGetThisMessageMap();
    }

    internal static void ActionComboReset(ActionCombo* a)
    {
        ActionComboResetContent(a);
    }

    /// <summary>
    /// Visits attribute values 0 through 11, twelve in all, passing 0 for each. The do-while runs
    /// its body before testing, so value 0 is always visited.
    /// </summary>
    internal static void ActionComboFillAttributes(ActionCombo* a)
    {
        int b = 0;
        do
        {
            ActionComboAddAttribute(a, (tagACTION_ATTRIBUTE)b, 0);
            int num = b + 1;
            b = num;
        }
        while (b < 12);
    }

    /// <summary>
    /// PreSubclassWindow runs first, then aetw, then aetq.
    /// </summary>
    internal static void ActionComboInitialize(ActionCombo* a)
    {
        PreSubclassWindow((CWnd*)a);
        aetw(a);
        aetq(a);
    }

    internal static void RegisterAtexitAevj()
    {
        _atexit_m((delegate*<void>)(&aevj));
    }

    internal static CRuntimeClass* ActionComboRuntimeClass()
    {
        return agjm();
    }

    internal static AFX_MSGMAP* ActionPageMessageMap(ActionPage* a)
    {
        return ActionPageGetThisMessageMap();
    }

    internal static ActDlg* ActionPageGetOwner(ActionPage* a)
    {
        return null;
    }

    /// <summary>
    /// Control 4457 is chosen when disabling and 4458 when enabling. CheckRadioButton is called with the range
    /// 4457..4458 only if the chosen control exists. The follow-up call, ActionPageDisableControls or ActionPageEnableControls, runs either
    /// way.
    /// </summary>
    internal static void ActionPageSetEnabled(ActionPage* a, int bEnable)
    {
        int c;
        if (bEnable == 0)
        {
            c = 4457;
        }
        else
        {
            c = 4458;
        }
        int b = c;
        if (GetDlgItem((CWnd*)a, b) != null)
        {
            CheckRadioButton((CWnd*)a, 4457, 4458, b);
        }
        if (bEnable == 0)
        {
            ActionPageDisableControls(a);
        }
        else
        {
            ActionPageEnableControls(a);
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

    internal static AFX_MSGMAP* ChooseProfilePageBaseMessageMap(ChooseProfilePageBase* a)
    {
        return ChooseProfilePageBaseGetThisMessageMap();
    }

    /// <summary>
    /// The base result is captured first, then aeyw runs. The value returned is the base's,
    /// whatever aeyw does.
    /// </summary>
    internal static int ChooseProfilePageBaseOnNext(ChooseProfilePageBase* a)
    {
        int b = WizardPageOnWizardNext((WizardPage*)a);
        aeyw(a);
        return b;
    }

    internal static CRuntimeClass* ChooseProfilePageRuntimeClass()
    {
        return aeym();
    }

    internal static void ChooseProfilePageDoDataExchange(ChooseProfilePage* a, CDataExchange* pDX)
    {
        ChooseProfilePageBaseDoDataExchange((ChooseProfilePageBase*)a, pDX);
    }

    internal static AFX_MSGMAP* ChooseProfilePageMessageMap(ChooseProfilePage* a)
    {
        return ChooseProfilePageGetThisMessageMap();
    }

    internal static int ChooseProfilePageOnSetActive(ChooseProfilePage* a)
    {
        return ChooseProfilePageBaseOnSetActive((ChooseProfilePageBase*)a);
    }

    internal static int ChooseProfilePageOnNext(ChooseProfilePage* a)
    {
        return ChooseProfilePageBaseOnNext((ChooseProfilePageBase*)a);
    }

    internal static CRuntimeClass* ChooseEditProfilePageRuntimeClass()
    {
        return aeym();
    }

    internal static void ChooseEditProfilePageDoDataExchange(ChooseEditProfilePage* a, CDataExchange* pDX)
    {
        ChooseProfilePageBaseDoDataExchange((ChooseProfilePageBase*)a, pDX);
    }

    internal static AFX_MSGMAP* ChooseEditProfilePageMessageMap(ChooseEditProfilePage* a)
    {
        return ChooseEditProfilePageGetThisMessageMap();
    }

    /// <summary>
    /// Always reports 1 and ignores the ChooseProfilePageBaseOnSetActive result. ChooseProfilePageOnSetActive, by contrast,
    /// passes that result through.
    /// </summary>
    internal static int ChooseEditProfilePageOnSetActive(ChooseEditProfilePage* a)
    {
        ChooseProfilePageBaseOnSetActive((ChooseProfilePageBase*)a);
        return 1;
    }

    internal static int ChooseEditProfilePageOnNext(ChooseEditProfilePage* a)
    {
        return ChooseProfilePageBaseOnNext((ChooseProfilePageBase*)a);
    }

    internal static CRuntimeClass* ChooseRemoveProfilePageRuntimeClass()
    {
        return aeym();
    }

    internal static void ChooseRemoveProfilePageDoDataExchange(ChooseRemoveProfilePage* a, CDataExchange* pDX)
    {
        ChooseProfilePageBaseDoDataExchange((ChooseProfilePageBase*)a, pDX);
    }

    internal static AFX_MSGMAP* ChooseRemoveProfilePageMessageMap(ChooseRemoveProfilePage* a)
    {
        return ChooseRemoveProfilePageGetThisMessageMap();
    }

    /// <summary>
    /// Always reports 1 and ignores the ChooseProfilePageBaseOnSetActive result, as the edit page does.
    /// </summary>
    internal static int ChooseRemoveProfilePageOnSetActive(ChooseRemoveProfilePage* a)
    {
        ChooseProfilePageBaseOnSetActive((ChooseProfilePageBase*)a);
        return 1;
    }

    internal static int ChooseRemoveProfilePageOnNext(ChooseRemoveProfilePage* a)
    {
        return ChooseProfilePageBaseOnNext((ChooseProfilePageBase*)a);
    }

    internal static void RegisterAtexitAfbs()
    {
        _atexit_m((delegate*<void>)(&afbs));
    }

    internal static CRuntimeClass* CMProfWizardSheetRuntimeClass()
    {
        return afdy();
    }

    internal static AFX_MSGMAP* CMProfWizardSheetMessageMap(CMProfWizardSheet* a)
    {
        return CMProfWizardSheetGetThisMessageMap();
    }

    /// <summary>
    /// Passes 0 and -1 to SetSize and nothing else.
    /// </summary>
    internal static void PtrArrayRemoveAll(CPtrArray* a)
    {
        SetSize(a, 0L, -1L);
    }

    internal static void RegisterAtexitAfdr()
    {
        _atexit_m((delegate*<void>)(&afdr));
    }

    internal static CRuntimeClass* CMWizardSheetRuntimeClass()
    {
        return agiq();
    }

    internal static AFX_MSGMAP* CMWizardSheetMessageMap(CMWizardSheet* a)
    {
        return CMWizardSheetGetThisMessageMap();
    }

    /// <summary>
    /// Runs CMWizardSheetSetSession with the session first, then afeg, and applies the wizard style last.
    /// </summary>
    internal static void CMWizardSheetInitialize(CMWizardSheet* a, Session* pSession)
    {
        CMWizardSheetSetSession(a, pSession);
        afeg(a);
        WizardSheetSetWizardStyle((WizardSheet*)a, WizardSheet.WizardStyle._msaaOnlyAero, 0u, 0u);
    }

    internal static int CMWizardSheetOnInitDialog(CMWizardSheet* a)
    {
        return OnInitDialog((CWnd*)a);
    }

    internal static void RegisterAtexitAfgb()
    {
        _atexit_m((delegate*<void>)(&afgb));
    }

    internal static CRuntimeClass* CommitNewProfilePageRuntimeClass()
    {
        return agjm();
    }

    internal static AFX_MSGMAP* CommitNewProfilePageMessageMap(CommitNewProfilePage* a)
    {
        return CommitNewProfilePageGetThisMessageMap();
    }

    /// <summary>
    /// Returns -1 when CommitNewProfilePageCommit reports 0. In an MFC wizard, -1 from the next handler keeps the current
    /// page. Only a nonzero CommitNewProfilePageCommit lets the base handler pick the next page.
    /// </summary>
    internal static int CommitNewProfilePageOnNext(CommitNewProfilePage* a)
    {
        if (CommitNewProfilePageCommit(a) == 0)
        {
            return -1;
        }
        return WizardPageOnWizardNext((WizardPage*)a);
    }

    /// <summary>
    /// The base result is taken before afgu and afgs run, and it is returned unchanged. The two
    /// steps only refresh page state and never change which result is reported.
    /// </summary>
    internal static int CommitNewProfilePageOnSetActive(CommitNewProfilePage* a)
    {
        int b = WizardPageOnSetActive((WizardPage*)a);
        afgu(a);
        afgs(a, 0);
        return b;
    }

    internal static void RegisterAtexitAfii()
    {
        _atexit_m((delegate*<void>)(&afii));
    }

    internal static AFX_MSGMAP* ContainerComboMessageMap(ContainerCombo* a)
    {
        return ContainerComboGetThisMessageMap();
    }

    internal static void ContainerComboInitialize(ContainerCombo* a)
    {
        PreSubclassWindow((CWnd*)a);
        afiw(a);
    }

    internal static void RegisterAtexitAfkh()
    {
        _atexit_m((delegate*<void>)(&afkh));
    }

    internal static CRuntimeClass* ContainerComboRuntimeClass()
    {
        return agjm();
    }

    internal static AFX_MSGMAP* CreateNewProfilePageMessageMap(CreateNewProfilePage* a)
    {
        return CreateNewProfilePageGetThisMessageMap();
    }

    internal static void RectCopyFrom(CRect* a, tagRECT* lpSrcRect)
    {
        CopyRect((tagRECT*)a, lpSrcRect);
    }

    internal static void RegisterAtexitAfms()
    {
        _atexit_m((delegate*<void>)(&afms));
    }

    internal static void WindowMouseDownA(CWnd* a, uint nFlags, CPoint point)
    {
        Default(a);
    }

    internal static void WindowMouseDownB(CWnd* a, uint nFlags, CPoint point)
    {
        Default(a);
    }

    internal static void WindowMouseDownC(CWnd* a, uint nFlags, CPoint point)
    {
        Default(a);
    }

    internal static void WindowMouseDownD(CWnd* a, uint nFlags, CPoint point)
    {
        Default(a);
    }

    internal static CRuntimeClass* InfoToolTipCtrlRuntimeClass()
    {
        return akjq();
    }

    internal static AFX_MSGMAP* InfoToolTipCtrlMessageMap(InfoToolTipCtrl* a)
    {
        return InfoToolTipCtrlGetThisMessageMap();
    }

    internal static void InfoToolTipCtrlOnMouseMove(InfoToolTipCtrl* a)
    {
        Default((CWnd*)a);
    }

    internal static CRuntimeClass* BitmapInfoToolRuntimeClass()
    {
        return akjv();
    }

    internal static AFX_MSGMAP* BitmapInfoToolMessageMap(BitmapInfoTool* a)
    {
        return BitmapInfoToolGetThisMessageMap();
    }

    internal static void BitmapInfoToolOnLButtonDownA(BitmapInfoTool* a, uint nFlags, CPoint point)
    {
        afoh(a);
        Default((CWnd*)a);
    }

    internal static void BitmapInfoToolOnLButtonDownB(BitmapInfoTool* a, uint nFlags, CPoint point)
    {
        afoh(a);
        Default((CWnd*)a);
    }

    internal static void BitmapInfoToolOnLButtonDownC(BitmapInfoTool* a, uint nFlags, CPoint point)
    {
        afoh(a);
        Default((CWnd*)a);
    }

    internal static void BitmapInfoToolOnLButtonDownD(BitmapInfoTool* a, uint nFlags, CPoint point)
    {
        afoh(a);
        Default((CWnd*)a);
    }

    internal static void BitmapInfoToolOnLButtonDownE(BitmapInfoTool* a, uint nFlags, CPoint point)
    {
        afoh(a);
        Default((CWnd*)a);
    }

    internal static void BitmapInfoToolOnLButtonDownF(BitmapInfoTool* a, uint nFlags, CPoint point)
    {
        afoh(a);
        Default((CWnd*)a);
    }

    internal static void BitmapInfoToolOnLButtonDownG(BitmapInfoTool* a, uint nFlags, CPoint point)
    {
        afoh(a);
        Default((CWnd*)a);
    }

    internal static CRuntimeClass* BitmapInfoToolRuntimeClassB()
    {
        return akjp();
    }

    internal static AFX_MSGMAP* IconInfoToolMessageMap(IconInfoTool* a)
    {
        return IconInfoToolGetThisMessageMap();
    }

    /// <summary>
    /// Reports a hit for every point, so the whole tool area responds.
    /// </summary>
    internal static long IconInfoToolHitTest(IconInfoTool* a, CPoint point)
    {
        return 1L;
    }

    internal static void IconInfoToolOnLButtonDownA(IconInfoTool* a, uint nFlags, CPoint point)
    {
        afoz(a);
        Default((CWnd*)a);
    }

    internal static void IconInfoToolOnLButtonDownB(IconInfoTool* a, uint nFlags, CPoint point)
    {
        afoz(a);
        Default((CWnd*)a);
    }

    internal static void IconInfoToolOnLButtonDownC(IconInfoTool* a, uint nFlags, CPoint point)
    {
        afoz(a);
        Default((CWnd*)a);
    }

    internal static void IconInfoToolOnLButtonDownD(IconInfoTool* a, uint nFlags, CPoint point)
    {
        afoz(a);
        Default((CWnd*)a);
    }

    internal static void IconInfoToolOnLButtonDownE(IconInfoTool* a, uint nFlags, CPoint point)
    {
        afoz(a);
        Default((CWnd*)a);
    }

    internal static void IconInfoToolOnLButtonDownF(IconInfoTool* a, uint nFlags, CPoint point)
    {
        afoz(a);
        Default((CWnd*)a);
    }

    internal static void IconInfoToolOnLButtonDownG(IconInfoTool* a, uint nFlags, CPoint point)
    {
        afoz(a);
        Default((CWnd*)a);
    }

    internal static CRuntimeClass* IconInfoToolRuntimeClass()
    {
        return akdp();
    }

    internal static AFX_MSGMAP* InfoToolMessageMap(InfoTool* a)
    {
        return InfoToolGetThisMessageMap();
    }

    /// <summary>
    /// Reports a hit for every point.
    /// </summary>
    internal static long InfoToolHitTest(InfoTool* a, CPoint point)
    {
        return 1L;
    }

    internal static void InfoToolOnLButtonDownA(InfoTool* a, uint nFlags, CPoint point)
    {
        afqa(a);
        Default((CWnd*)a);
    }

    internal static void InfoToolOnLButtonDownB(InfoTool* a, uint nFlags, CPoint point)
    {
        afqa(a);
        Default((CWnd*)a);
    }

    internal static void InfoToolOnLButtonDownC(InfoTool* a, uint nFlags, CPoint point)
    {
        afqa(a);
        Default((CWnd*)a);
    }

    internal static void InfoToolOnLButtonDownD(InfoTool* a, uint nFlags, CPoint point)
    {
        afqa(a);
        Default((CWnd*)a);
    }

    internal static void InfoToolOnLButtonDownE(InfoTool* a, uint nFlags, CPoint point)
    {
        afqa(a);
        Default((CWnd*)a);
    }

    internal static void InfoToolOnLButtonDownF(InfoTool* a, uint nFlags, CPoint point)
    {
        afqa(a);
        Default((CWnd*)a);
    }

    internal static void InfoToolOnLButtonDownG(InfoTool* a, uint nFlags, CPoint point)
    {
        afqa(a);
        Default((CWnd*)a);
    }

    internal static void RegisterAtexitAfrr()
    {
        _atexit_m((delegate*<void>)(&afrr));
    }

    internal static void InfoToolsManagerReset(InfoToolsManager* a)
    {
    }

    internal static void RegisterAtexitAftn()
    {
        _atexit_m((delegate*<void>)(&aftn));
    }

    internal static CRuntimeClass* MapDriveActionPageRuntimeClass()
    {
        return aevu();
    }

    internal static void MapDriveActionPageDoDataExchange(MapDriveActionPage* a, CDataExchange* pDX)
    {
        ActionPageDoDataExchange((ActionPage*)a, pDX);
    }
}
