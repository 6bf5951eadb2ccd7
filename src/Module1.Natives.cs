// The module's own functions that the two parts call. Where the first commit does not show a
// step's work, it does what the MFC base class does for the same call, and where that base does
// nothing, the body is empty.

internal unsafe partial class Module1
{
    /// <summary>
    /// Each accessor passes its own method name through nameof and casts whatever StaticRecord
    /// returns to an MFC message map pointer, so renaming one of these methods also changes the key
    /// it hands to StaticRecord.
    /// </summary>
    internal static AFX_MSGMAP* WlDialogGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(WlDialogGetThisMessageMap));
    internal static AFX_MSGMAP* StatusGraphCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(StatusGraphCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* AutoStatusGraphCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(AutoStatusGraphCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* CDiagsPageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CDiagsPageGetThisMessageMap));
    internal static AFX_MSGMAP* DPTDisplayListCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(DPTDisplayListCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* IEDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(IEDlgGetThisMessageMap));
    internal static AFX_MSGMAP* IEDlgModelessGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(IEDlgModelessGetThisMessageMap));
    internal static AFX_MSGMAP* CInfoPageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CInfoPageGetThisMessageMap));
    internal static AFX_MSGMAP* CLogoCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CLogoCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* SortableHeaderCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(SortableHeaderCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* HeaderCtrlExGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(HeaderCtrlExGetThisMessageMap));
    internal static AFX_MSGMAP* CNetDisplayListGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CNetDisplayListGetThisMessageMap));
    internal static AFX_MSGMAP* PushMenuBtnGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(PushMenuBtnGetThisMessageMap));
    internal static AFX_MSGMAP* FFListCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(FFListCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* CQuickListGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CQuickListGetThisMessageMap));
    internal static AFX_MSGMAP* ActDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ActDlgGetThisMessageMap));
    internal static AFX_MSGMAP* ContDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ContDlgGetThisMessageMap));
    internal static AFX_MSGMAP* IntrinsicActDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(IntrinsicActDlgGetThisMessageMap));
    internal static AFX_MSGMAP* VpnActDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(VpnActDlgGetThisMessageMap));
    internal static AFX_MSGMAP* HotspotActDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(HotspotActDlgGetThisMessageMap));
    internal static AFX_MSGMAP* PrinterActDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(PrinterActDlgGetThisMessageMap));
    internal static AFX_MSGMAP* ScriptActDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ScriptActDlgGetThisMessageMap));
    internal static AFX_MSGMAP* MapDriveActDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(MapDriveActDlgGetThisMessageMap));
    internal static AFX_MSGMAP* CreateMappingsDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CreateMappingsDlgGetThisMessageMap));
    internal static AFX_MSGMAP* ShareActDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ShareActDlgGetThisMessageMap));
    internal static AFX_MSGMAP* CreateSharesDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CreateSharesDlgGetThisMessageMap));
    internal static AFX_MSGMAP* ContainerMainDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ContainerMainDlgGetThisMessageMap));
    internal static AFX_MSGMAP* CMOptionsGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CMOptionsGetThisMessageMap));
    internal static AFX_MSGMAP* ConnMgmtPageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ConnMgmtPageGetThisMessageMap));
    internal static AFX_MSGMAP* CGenericListDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CGenericListDlgGetThisMessageMap));
    internal static AFX_MSGMAP* CSimpleEditDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CSimpleEditDlgGetThisMessageMap));
    internal static AFX_MSGMAP* CScriptListDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CScriptListDlgGetThisMessageMap));
    internal static AFX_MSGMAP* NewRuleDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(NewRuleDlgGetThisMessageMap));
    internal static AFX_MSGMAP* ProfilesDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ProfilesDlgGetThisMessageMap));
    internal static AFX_MSGMAP* ProfTreeCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ProfTreeCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* ActTreeCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ActTreeCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* ContTreeCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ContTreeCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* ProfileWizardBtnGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ProfileWizardBtnGetThisMessageMap));
    internal static AFX_MSGMAP* CRuleCounterDlgGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CRuleCounterDlgGetThisMessageMap));
    internal static AFX_MSGMAP* CImageComboBoxGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CImageComboBoxGetThisMessageMap));
    internal static AFX_MSGMAP* CImageListBoxGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CImageListBoxGetThisMessageMap));
    internal static AFX_MSGMAP* CAutoCompletionComboBoxGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CAutoCompletionComboBoxGetThisMessageMap));
    internal static AFX_MSGMAP* ActionComboGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ActionComboGetThisMessageMap));
    internal static AFX_MSGMAP* ActionPageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ActionPageGetThisMessageMap));
    internal static AFX_MSGMAP* ChooseProfilePageBaseGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ChooseProfilePageBaseGetThisMessageMap));
    internal static AFX_MSGMAP* ChooseProfilePageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ChooseProfilePageGetThisMessageMap));
    internal static AFX_MSGMAP* ChooseEditProfilePageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ChooseEditProfilePageGetThisMessageMap));
    internal static AFX_MSGMAP* ChooseRemoveProfilePageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ChooseRemoveProfilePageGetThisMessageMap));
    internal static AFX_MSGMAP* CMProfWizardSheetGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CMProfWizardSheetGetThisMessageMap));
    internal static AFX_MSGMAP* CMWizardSheetGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CMWizardSheetGetThisMessageMap));
    internal static AFX_MSGMAP* CommitNewProfilePageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CommitNewProfilePageGetThisMessageMap));
    internal static AFX_MSGMAP* ContainerComboGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(ContainerComboGetThisMessageMap));
    internal static AFX_MSGMAP* CreateNewProfilePageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(CreateNewProfilePageGetThisMessageMap));
    internal static AFX_MSGMAP* InfoToolTipCtrlGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(InfoToolTipCtrlGetThisMessageMap));
    internal static AFX_MSGMAP* BitmapInfoToolGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(BitmapInfoToolGetThisMessageMap));
    internal static AFX_MSGMAP* IconInfoToolGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(IconInfoToolGetThisMessageMap));
    internal static AFX_MSGMAP* InfoToolGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(InfoToolGetThisMessageMap));
    internal static AFX_MSGMAP* WlPropPageGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(WlPropPageGetThisMessageMap));
    internal static AFX_MSGMAP* UserSheetGetThisMessageMap() => (AFX_MSGMAP*)StaticRecord(nameof(UserSheetGetThisMessageMap));

    /// <summary>
    /// Same pattern as the message map accessors above, but the record is cast to CRuntimeClass*.
    /// The key is the method's own name as nameof yields it, so these names must stay as they stand
    /// for the lookups to keep matching.
    /// </summary>
    internal static CRuntimeClass* aahi() => (CRuntimeClass*)StaticRecord(nameof(aahi));
    internal static CRuntimeClass* addq() => (CRuntimeClass*)StaticRecord(nameof(addq));
    internal static CRuntimeClass* adeh() => (CRuntimeClass*)StaticRecord(nameof(adeh));
    internal static CRuntimeClass* adet() => (CRuntimeClass*)StaticRecord(nameof(adet));
    internal static CRuntimeClass* aevu() => (CRuntimeClass*)StaticRecord(nameof(aevu));
    internal static CRuntimeClass* aeym() => (CRuntimeClass*)StaticRecord(nameof(aeym));
    internal static CRuntimeClass* afdy() => (CRuntimeClass*)StaticRecord(nameof(afdy));
    internal static CRuntimeClass* agiq() => (CRuntimeClass*)StaticRecord(nameof(agiq));
    internal static CRuntimeClass* agjm() => (CRuntimeClass*)StaticRecord(nameof(agjm));
    internal static CRuntimeClass* zcf() => (CRuntimeClass*)StaticRecord(nameof(zcf));
    internal static CRuntimeClass* zzu() => (CRuntimeClass*)StaticRecord(nameof(zzu));

    // Exit handlers: they would destroy file-level static objects that this module does not hold.
    internal static void adpd() { }
    internal static void adre() { }
    internal static void adtk() { }
    internal static void adyz() { }
    internal static void aecq() { }
    internal static void aefs() { }
    internal static void aemz() { }
    internal static void aepa() { }
    internal static void aeqw() { }
    internal static void aete() { }
    internal static void aevj() { }
    internal static void aeyb() { }
    internal static void afbs() { }
    internal static void afdr() { }
    internal static void afgb() { }
    internal static void afii() { }
    internal static void afkh() { }
    internal static void afms() { }
    internal static void afrr() { }
    internal static void aftn() { }

    // Enables or disables every child control of a dialog, except those whose id is listed.
    private static void EnableChildren(CWnd* dialog, int enable, params int[] exceptIds) {
        // GetWindow with 5 (GW_CHILD) returns the first child in Z order, and 2 (GW_HWNDNEXT)
        // steps to the next sibling. The loop stops when that call returns null, so a dialog with
        // no children does nothing. Only direct children are visited: controls nested inside a
        // child window keep their state.
        for (HWND__* child = GetWindow(dialog->m_hWnd, 5u); child != null; child = GetWindow(child, 2u)) {
            // Array.IndexOf returns -1 when the id is absent, so with no exceptIds every child is
            // switched. A listed id, such as 4457 on the action page, is skipped for every child
            // that carries it, and repeating an id in the list changes nothing.
            if (System.Array.IndexOf(exceptIds, Window(child).Id) < 0) {
                EnableWindow(FromHandle(child), enable);
            }
        }
    }

    /// <summary>
    /// The message is queued rather than sent, so the command runs later from the sheet's message
    /// loop, after the current handler has returned; code that needs the result right away cannot
    /// rely on it being done when this method returns.
    /// </summary>
    internal static void PropSheetPostCommand(WlPropSheet* sheet, uint commandId) {
        // 0x0111 is WM_COMMAND. commandId goes in wParam, so for ids below 65536 the notification
        // code in the high word is 0, and an lParam of 0 marks it as not coming from a control, as
        // a menu command would.
        PostMessageW(sheet->Base.Base.m_hWnd, 0x0111u, commandId, 0L);
    }

    /// <summary>
    /// The handler adds no work of its own: the sheet is passed to Default as a CWnd.
    /// </summary>
    internal static void zda(WlPropSheet* sheet) {
        Default((CWnd*)sheet);
    }

    /// <summary>
    /// Returns the stored pointer as is, so the caller gets whatever session the sheet was given,
    /// or null if none was set.
    /// </summary>
    internal static Session* PropSheetGetSession(WlPropSheet* sheet) {
        return sheet->m_pSession;
    }

    internal static WLRemoting.IAdapterObject SessionGetAdapter(Session* session) {
        // The address of the session's own embedded m_adapter field is passed, so the lookup works
        // on the session's field itself rather than on a local copy.
        return GetAdapterHandleTarget(&session->m_adapter);
    }

    /// <summary>
    /// Zeroes the whole page first, so every field not set below, window handle and pointers
    /// included, starts at zero or null. It returns the same pointer it was given so calls can be
    /// chained in the way of a constructor.
    /// </summary>
    internal static WlPropPage* ConstructWlPropPage(WlPropPage* page, uint templateId, uint captionId, uint pageSize) {
        *page = default;
        // These assignments must follow the zeroing above, or it would wipe them out.
        page->Base.Base.m_nIDTemplate = templateId;
        page->Base.m_nIDCaption = captionId;
        page->Base.m_dwSize = pageSize;
        // A value of 1 makes the page's first activation count as the first one.
        page->Base.m_bFirstSetActive = 1;
        return page;
    }

    internal static UserSheet* ConstructUserSheet(UserSheet* sheet) {
        *sheet = default;
        return sheet;
    }

    /// <summary>
    /// Like the page constructor: zero everything, then keep the template id and the parent, which
    /// may be null for a dialog without an owner.
    /// </summary>
    internal static WlDialog* ConstructWlDialog(WlDialog* dialog, uint templateId, CWnd* parent) {
        *dialog = default;
        dialog->Base.m_nIDTemplate = templateId;
        dialog->Base.m_pParentWnd = parent;
        return dialog;
    }

    /// <summary>
    /// Unlike the other constructors here, this one does not zero the record: only m_pAdapter is
    /// written, and every other field keeps whatever the memory already held, so the caller must
    /// set those fields itself.
    /// </summary>
    internal static CWlanBase* ConstructWlanBase(CWlanBase* wlan, DiagsProcDataBase* adapter) {
        wlan->m_pAdapter = adapter;
        return wlan;
    }

    /// <summary>
    /// Each overload casts its typed array to CPtrArray*, so overload resolution picks the
    /// CPtrArray version instead of calling itself again. The arrays must therefore share
    /// CPtrArray's layout for the resize to be correct.
    /// </summary>
    internal static void SetSize(OpaqueRecordAyg* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    internal static void SetSize(OpaqueRecordAyh* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    internal static void SetSize(OpaqueRecordAdk* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    internal static void SetSize(OpaqueRecordSa* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    internal static void SetSize(OpaqueRecordAdl* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    internal static void SetSize(OpaqueRecordAdm* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    internal static void SetSize(OpaqueRecordAyk* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    internal static void SetSize(OpaqueRecordBxt* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    /// <summary>
    /// Moves the end pointer back to the start, so the size drops to zero while the allocated
    /// buffer and its capacity stay in place for later additions. No per-element cleanup runs and
    /// nothing is freed.
    /// </summary>
    internal static void Clear(std.vector<SUPPLICANT_INFO_t>* list) {
        list->_Mylast = list->_Myfirst;
    }

    /// <summary>
    /// Only the title string is released; the other fields of the spec are left as they are.
    /// </summary>
    internal static void DestroyColumnSpec(DPTDisplayListCtrl.ColumnSpec* spec) {
        ReleaseString(&spec->m_title);
    }

    internal static void DestroyColSpecAdv(ColSpecAdv* spec) {
        ReleaseString(&spec->m_title);
    }

    /// <summary>
    /// Frees the string's buffer and then nulls the pointer, so the string no longer holds the
    /// freed address after the call.
    /// </summary>
    private static void ReleaseString(ATL.CStringT* text) {
        delete(text->Base.m_pszData);
        text->Base.m_pszData = null;
    }

    /// <summary>
    /// Plain read of the field; the value is returned exactly as the setter below stored it.
    /// </summary>
    internal static StatusGraphType StatusGraphGetType(StatusGraphCtrl* graph) {
        return graph->m_type;
    }

    /// <summary>
    /// Stores the type with no check, so any StatusGraphType value, named or not, is kept as is.
    /// </summary>
    internal static void StatusGraphSetType(StatusGraphCtrl* graph, StatusGraphType type) {
        graph->m_type = type;
    }

    internal static void aaia(StatusGraphCtrl* graph) {
        Default((CWnd*)graph);
    }

    internal static void aaif(StatusGraphCtrl* graph) {
        Default((CWnd*)graph);
    }

    /// <summary>
    /// Timer ticks are handed to Default, so the graph itself does nothing on each tick.
    /// </summary>
    internal static void StatusGraphOnTimer(StatusGraphCtrl* graph) {
        Default((CWnd*)graph);
    }

    internal static void WlPropPageOnOK(WlPropPage* page) {
    }

    /// <summary>
    /// In the WM_INITDIALOG convention, a nonzero result lets the system put the focus on the first
    /// control, and 0 means the handler set the focus itself. The result of OnInitDialog is passed
    /// back unchanged.
    /// </summary>
    internal static int BaseDlgOnInitDialog(CBaseDlg* dialog) {
        return OnInitDialog((CWnd*)dialog);
    }

    internal static int SimpleEditDlgOnInitDialog(CSimpleEditDlg* dialog) {
        return OnInitDialog((CWnd*)dialog);
    }

    internal static void adpu(CMOptions* options) {
    }

    /// <summary>
    /// The flag is stored as given, with no conversion to 0 or 1, so a caller passing 2 later reads
    /// 2 back.
    /// </summary>
    internal static void ActContDlgSetModified(ActContDlg* dialog, int modified) {
        dialog->m_bModified = modified;
    }

    /// <summary>
    /// Switches every direct child of the dialog with no exceptions, through EnableChildren.
    /// </summary>
    internal static void ScriptActDlgEnableControls(ScriptActDlg* dialog, int enable) {
        EnableChildren((CWnd*)dialog, enable);
    }

    internal static void ContainerMainDlgEnableControls(ContainerMainDlg* dialog, int enable) {
        EnableChildren((CWnd*)dialog, enable);
    }

    internal static void NewRuleDlgEnableControls(NewRuleDlg* dialog, int enable) {
        EnableChildren((CWnd*)dialog, enable);
    }

    /// <summary>
    /// Same as the dialogs above: every direct child of the page follows enable, and no id is
    /// spared.
    /// </summary>
    internal static void ConnMgmtPageEnableControls(ConnMgmtPage* page, int enable) {
        EnableChildren((CWnd*)page, enable);
    }

    internal static void advr(ConnMgmtPage* page) {
    }

    internal static void adlm(CreateSharesDlg* dialog) {
        Default((CWnd*)dialog);
    }

    /// <summary>
    /// Returned without a range check. Pair it with ConnMgmtPageGetRule, which turns an index out
    /// of range, such as -1 for no selection, into null.
    /// </summary>
    internal static int ConnMgmtPageGetSelectedIndex(ConnMgmtPage* page) {
        return page->m_nSelected;
    }

    internal static ConnRuleInfo* ConnMgmtPageGetRule(ConnMgmtPage* page, int index) {
        // Bounds guard. With m_nSize 3, indices 0 to 2 pass, while -1 or 3 return null instead of
        // reading outside the array.
        if (index < 0 || index >= page->m_rules.m_nSize) {
            return null;
        }
        // m_pData is read as an array of ConnRuleInfo pointers, and the stored pointer itself is
        // returned rather than a copy of the rule. An entry that holds null comes back as null
        // even when the index is valid.
        return ((ConnRuleInfo**)page->m_rules.m_pData)[index];
    }

    internal static void ConnMgmtPageUpdate(ConnMgmtPage* page) {
    }

    internal static void adwd(ConnMgmtPage* page) {
    }

    internal static void adwe(ConnMgmtPage* page) {
    }

    internal static void adwf(ConnMgmtPage* page, int refresh) {
    }

    internal static void adwg(ConnMgmtPage* page) {
    }

    internal static void adwh(ConnMgmtPage* page) {
    }

    internal static void adwi(ConnMgmtPage* page) {
    }

    internal static void adwv(ConnMgmtPage* page) {
    }

    internal static void adxk(ConnMgmtPage* page) {
    }

    internal static void aehj(ProfilesDlg* dialog, int refresh) {
    }

    internal static void aehk(ProfilesDlg* dialog) {
    }

    internal static void aehl(ProfilesDlg* dialog) {
    }

    internal static void aehm(ProfilesDlg* dialog) {
    }

    internal static void aehn(ProfilesDlg* dialog) {
    }

    internal static void aeho(ProfilesDlg* dialog) {
    }

    internal static void aehv(ProfilesDlg* dialog) {
    }

    internal static void aeic(ProfilesDlg* dialog) {
    }

    internal static int aehw(ProfilesDlg* dialog) {
        // 0 lets the notification pass.
        return 0;
    }

    /// <summary>
    /// The creation data is not read here. Default's result is narrowed to int and returned as the
    /// create result.
    /// </summary>
    internal static int ProfTreeCtrlOnCreate(ProfTreeCtrl* tree, tagCREATESTRUCTW* createStruct) {
        return (int)Default((CWnd*)tree);
    }

    /// <summary>
    /// The status is whatever Default returns for the current message, narrowed to int.
    /// </summary>
    internal static int ProfTreeCtrlGetStatus(ProfTreeCtrl* tree) {
        return (int)Default((CWnd*)tree);
    }

    /// <summary>
    /// Only the window's item list is emptied; the treeItems table filled by ActTreeCtrlAddItem is
    /// not changed here.
    /// </summary>
    internal static void ProfTreeCtrlReset(ProfTreeCtrl* tree) {
        Window(tree->Base.Base.m_hWnd).Items.Clear();
    }

    internal static void aeiv(ProfTreeCtrl* tree) {
    }

    internal static void aejd(ProfTreeCtrl* tree) {
    }

    /// <summary>
    /// The info pointer is kept as a long in the item's Data field, so reading it back means
    /// casting the number to ActDBInfo*.
    /// </summary>
    internal static _TREEITEM* ActTreeCtrlAddItem(ActTreeCtrl* tree, ActDBInfo* info) {
        HostItem item = new HostItem { Data = (long)info };
        Window(tree->Base.Base.Base.m_hWnd).Items.Add(item);
        // A fresh handle is mapped to the item in treeItems, and that handle is what the caller
        // receives as _TREEITEM*. It is a key for treeItems, not an address, and must never be
        // dereferenced.
        long handle = NewHandle();
        treeItems[handle] = item;
        return (_TREEITEM*)handle;
    }

    internal static void ActionComboAddAttribute(ActionCombo* combo, tagACTION_ATTRIBUTE attribute, int selected) {
        // The enum is widened to its numeric value in Data, so an attribute whose value is 3 is
        // stored as 3. Items are only appended, so their order follows the order of the calls.
        Window(combo->Base.m_hWnd).Items.Add(new HostItem { Data = (long)attribute });
    }

    internal static void ActionComboResetContent(ActionCombo* combo) {
        Window(combo->Base.m_hWnd).Items.Clear();
    }

    internal static void aetq(ActionCombo* combo) {
    }

    internal static void aetw(ActionCombo* combo) {
    }

    internal static void afiw(ContainerCombo* combo) {
    }

    internal static void ActionPageDoDataExchange(ActionPage* page, CDataExchange* exchange) {
    }

    /// <summary>
    /// Every direct child is disabled except the controls with ids 4457 and 4458, which keep
    /// whatever state they had.
    /// </summary>
    internal static void ActionPageDisableControls(ActionPage* page) {
        EnableChildren((CWnd*)page, 0, 4457, 4458);
    }

    /// <summary>
    /// Mirrors ActionPageDisableControls with the same two excluded ids, so a disable followed by
    /// an enable never touches those two controls.
    /// </summary>
    internal static void ActionPageEnableControls(ActionPage* page) {
        EnableChildren((CWnd*)page, 1, 4457, 4458);
    }

    /// <summary>
    /// Passes the MFC CPropertyPage result through: a nonzero value means the page became active.
    /// </summary>
    internal static int WizardPageOnSetActive(WizardPage* page) {
        return OnSetActive((CPropertyPage*)page);
    }

    internal static int WizardPageOnWizardNext(WizardPage* page) {
        // 0 moves on to the next page.
        return 0;
    }

    /// <summary>
    /// Of the four arguments, only style is written to the sheet.
    /// </summary>
    internal static void WizardSheetSetWizardStyle(WizardSheet* sheet, WizardSheet.WizardStyle style, uint flags, uint extra) {
        sheet->m_style = style;
    }

    /// <summary>
    /// Stores the pointer only. The session is not copied, so it must outlive any use the sheet
    /// makes of m_pSession.
    /// </summary>
    internal static void CMWizardSheetSetSession(CMWizardSheet* sheet, Session* session) {
        sheet->m_pSession = session;
    }

    internal static void afeg(CMWizardSheet* sheet) {
    }

    internal static void ChooseProfilePageBaseDoDataExchange(ChooseProfilePageBase* page, CDataExchange* exchange) {
    }

    /// <summary>
    /// Goes through WizardPageOnSetActive rather than straight to OnSetActive, so any change made
    /// there also reaches the choose-profile pages.
    /// </summary>
    internal static int ChooseProfilePageBaseOnSetActive(ChooseProfilePageBase* page) {
        return WizardPageOnSetActive((WizardPage*)page);
    }

    internal static void aeyw(ChooseProfilePageBase* page) {
    }

    /// <summary>
    /// Always returns 1, so a caller that tests the result for nonzero always takes that branch.
    /// </summary>
    internal static int CommitNewProfilePageCommit(CommitNewProfilePage* page) {
        return 1;
    }

    internal static void afgu(CommitNewProfilePage* page) {
    }

    internal static void afgs(CommitNewProfilePage* page, int refresh) {
    }

    internal static void aano(CDiagsPage* page, int refresh) {
    }

    internal static void abee(HeaderCtrlEx* header) {
    }

    /// <summary>
    /// Default is given only the control; wParam and lParam are not passed on, so Default handles
    /// the message as it is currently being processed.
    /// </summary>
    internal static void abgb(CNetDisplayList* list, ulong wParam, long lParam) {
        Default((CWnd*)list);
    }

    internal static void QuickListRedraw(CQuickList* list, int topItem, int bottomItem, int column, int mode, int erase) {
    }

    internal static void afoh(BitmapInfoTool* tool) {
    }

    internal static void afoz(IconInfoTool* tool) {
    }

    internal static void afqa(InfoTool* tool) {
    }
}
