// The module's own functions that the two parts call. Where the first commit does not show a
// step's work, it does what the MFC base class does for the same call, and where that base does
// nothing, the body is empty.

internal unsafe partial class Module1
{
    /// <summary>
    /// Each getter hands out one record per name for the life of the process, so two calls to it
    /// compare equal by pointer, while different getters never share a record.
    /// </summary>
    internal static AFX_MSGMAP* aaed() => (AFX_MSGMAP*)StaticRecord(nameof(aaed));
    internal static AFX_MSGMAP* aahl() => (AFX_MSGMAP*)StaticRecord(nameof(aahl));
    internal static AFX_MSGMAP* aaiq() => (AFX_MSGMAP*)StaticRecord(nameof(aaiq));
    internal static AFX_MSGMAP* aamp() => (AFX_MSGMAP*)StaticRecord(nameof(aamp));
    internal static AFX_MSGMAP* aarc() => (AFX_MSGMAP*)StaticRecord(nameof(aarc));
    internal static AFX_MSGMAP* aauu() => (AFX_MSGMAP*)StaticRecord(nameof(aauu));
    internal static AFX_MSGMAP* aavh() => (AFX_MSGMAP*)StaticRecord(nameof(aavh));
    internal static AFX_MSGMAP* aaxv() => (AFX_MSGMAP*)StaticRecord(nameof(aaxv));
    internal static AFX_MSGMAP* abaj() => (AFX_MSGMAP*)StaticRecord(nameof(abaj));
    internal static AFX_MSGMAP* abdr() => (AFX_MSGMAP*)StaticRecord(nameof(abdr));
    internal static AFX_MSGMAP* abdz() => (AFX_MSGMAP*)StaticRecord(nameof(abdz));
    internal static AFX_MSGMAP* abez() => (AFX_MSGMAP*)StaticRecord(nameof(abez));
    internal static AFX_MSGMAP* abla() => (AFX_MSGMAP*)StaticRecord(nameof(abla));
    internal static AFX_MSGMAP* abow() => (AFX_MSGMAP*)StaticRecord(nameof(abow));
    internal static AFX_MSGMAP* abpl() => (AFX_MSGMAP*)StaticRecord(nameof(abpl));
    internal static AFX_MSGMAP* ader() => (AFX_MSGMAP*)StaticRecord(nameof(ader));
    internal static AFX_MSGMAP* adfd() => (AFX_MSGMAP*)StaticRecord(nameof(adfd));
    internal static AFX_MSGMAP* adfm() => (AFX_MSGMAP*)StaticRecord(nameof(adfm));
    internal static AFX_MSGMAP* adfw() => (AFX_MSGMAP*)StaticRecord(nameof(adfw));
    internal static AFX_MSGMAP* adgs() => (AFX_MSGMAP*)StaticRecord(nameof(adgs));
    internal static AFX_MSGMAP* adhj() => (AFX_MSGMAP*)StaticRecord(nameof(adhj));
    internal static AFX_MSGMAP* adhy() => (AFX_MSGMAP*)StaticRecord(nameof(adhy));
    internal static AFX_MSGMAP* adiq() => (AFX_MSGMAP*)StaticRecord(nameof(adiq));
    internal static AFX_MSGMAP* adjl() => (AFX_MSGMAP*)StaticRecord(nameof(adjl));
    internal static AFX_MSGMAP* adkg() => (AFX_MSGMAP*)StaticRecord(nameof(adkg));
    internal static AFX_MSGMAP* adld() => (AFX_MSGMAP*)StaticRecord(nameof(adld));
    internal static AFX_MSGMAP* adlw() => (AFX_MSGMAP*)StaticRecord(nameof(adlw));
    internal static AFX_MSGMAP* adps() => (AFX_MSGMAP*)StaticRecord(nameof(adps));
    internal static AFX_MSGMAP* adva() => (AFX_MSGMAP*)StaticRecord(nameof(adva));
    internal static AFX_MSGMAP* adzy() => (AFX_MSGMAP*)StaticRecord(nameof(adzy));
    internal static AFX_MSGMAP* aeap() => (AFX_MSGMAP*)StaticRecord(nameof(aeap));
    internal static AFX_MSGMAP* aeay() => (AFX_MSGMAP*)StaticRecord(nameof(aeay));
    internal static AFX_MSGMAP* aedl() => (AFX_MSGMAP*)StaticRecord(nameof(aedl));
    internal static AFX_MSGMAP* aeha() => (AFX_MSGMAP*)StaticRecord(nameof(aeha));
    internal static AFX_MSGMAP* aeiq() => (AFX_MSGMAP*)StaticRecord(nameof(aeiq));
    internal static AFX_MSGMAP* aejn() => (AFX_MSGMAP*)StaticRecord(nameof(aejn));
    internal static AFX_MSGMAP* aekr() => (AFX_MSGMAP*)StaticRecord(nameof(aekr));
    internal static AFX_MSGMAP* aenl() => (AFX_MSGMAP*)StaticRecord(nameof(aenl));
    internal static AFX_MSGMAP* aepm() => (AFX_MSGMAP*)StaticRecord(nameof(aepm));
    internal static AFX_MSGMAP* aerk() => (AFX_MSGMAP*)StaticRecord(nameof(aerk));
    internal static AFX_MSGMAP* aerq() => (AFX_MSGMAP*)StaticRecord(nameof(aerq));
    internal static AFX_MSGMAP* aeru() => (AFX_MSGMAP*)StaticRecord(nameof(aeru));
    internal static AFX_MSGMAP* aetn() => (AFX_MSGMAP*)StaticRecord(nameof(aetn));
    internal static AFX_MSGMAP* aewb() => (AFX_MSGMAP*)StaticRecord(nameof(aewb));
    internal static AFX_MSGMAP* aeyt() => (AFX_MSGMAP*)StaticRecord(nameof(aeyt));
    internal static AFX_MSGMAP* aezh() => (AFX_MSGMAP*)StaticRecord(nameof(aezh));
    internal static AFX_MSGMAP* aezt() => (AFX_MSGMAP*)StaticRecord(nameof(aezt));
    internal static AFX_MSGMAP* afaf() => (AFX_MSGMAP*)StaticRecord(nameof(afaf));
    internal static AFX_MSGMAP* afce() => (AFX_MSGMAP*)StaticRecord(nameof(afce));
    internal static AFX_MSGMAP* afee() => (AFX_MSGMAP*)StaticRecord(nameof(afee));
    internal static AFX_MSGMAP* afgo() => (AFX_MSGMAP*)StaticRecord(nameof(afgo));
    internal static AFX_MSGMAP* afip() => (AFX_MSGMAP*)StaticRecord(nameof(afip));
    internal static AFX_MSGMAP* afkw() => (AFX_MSGMAP*)StaticRecord(nameof(afkw));
    internal static AFX_MSGMAP* afnr() => (AFX_MSGMAP*)StaticRecord(nameof(afnr));
    internal static AFX_MSGMAP* afod() => (AFX_MSGMAP*)StaticRecord(nameof(afod));
    internal static AFX_MSGMAP* afow() => (AFX_MSGMAP*)StaticRecord(nameof(afow));
    internal static AFX_MSGMAP* afpp() => (AFX_MSGMAP*)StaticRecord(nameof(afpp));
    internal static AFX_MSGMAP* zdr() => (AFX_MSGMAP*)StaticRecord(nameof(zdr));
    internal static AFX_MSGMAP* zun() => (AFX_MSGMAP*)StaticRecord(nameof(zun));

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
        // 5 is GW_CHILD and 2 is GW_HWNDNEXT, so only direct children are walked, from the first
        // child through each next sibling.
        for (HWND__* child = GetWindow(dialog->m_hWnd, 5u); child != null; child = GetWindow(child, 2u)) {
            // IndexOf gives -1 for an id that is not listed, so with no ids passed every child is
            // switched.
            if (System.Array.IndexOf(exceptIds, Window(child).Id) < 0) {
                // ajzz returns the one wrapper kept for this handle, so repeated walks reuse it.
                ajyz(ajzz(child), enable);
            }
        }
    }

    internal static void zcu(WlPropSheet* sheet, uint commandId) {
        // 0x0111 is WM_COMMAND, with the id in wParam and lParam 0 as for a menu command. The
        // message is posted, so it is handled from the sheet's queue after this call returns.
        PostMessageW(sheet->Base.Base.m_hWnd, 0x0111u, commandId, 0L);
    }

    internal static void zda(WlPropSheet* sheet) {
        ajzb((CWnd*)sheet);
    }

    internal static Session* zdg(WlPropSheet* sheet) {
        return sheet->m_pSession;
    }

    internal static WLRemoting.IAdapterObject zke(Session* session) {
        // session must not be null; the adapter is whatever object the awq slot's GCHandle points
        // at.
        return GetAdapterHandleTarget(&session->m_adapter);
    }

    /// <summary>
    /// Clears the whole page first, so every field not set here starts at zero or null whatever the
    /// memory held. m_bFirstSetActive starts at 1 until agka's base step sets it to 0.
    /// </summary>
    internal static WlPropPage* zdn(WlPropPage* page, uint templateId, uint captionId, uint pageSize) {
        *page = default;
        page->Base.Base.m_nIDTemplate = templateId;
        page->Base.m_nIDCaption = captionId;
        page->Base.m_dwSize = pageSize;
        page->Base.m_bFirstSetActive = 1;
        return page;
    }

    internal static UserSheet* zuj(UserSheet* sheet) {
        *sheet = default;
        return sheet;
    }

    /// <summary>
    /// Clears the whole dialog first, so the window handle and modal result start at zero.
    /// </summary>
    internal static WlDialog* aady(WlDialog* dialog, uint templateId, CWnd* parent) {
        *dialog = default;
        dialog->Base.m_nIDTemplate = templateId;
        dialog->Base.m_pParentWnd = parent;
        return dialog;
    }

    internal static CWlanBase* zwz(CWlanBase* wlan, DiagsProcDataBase* adapter) {
        wlan->m_pAdapter = adapter;
        return wlan;
    }

    internal static void znz(OpaqueRecordAyg* array, long newSize, long growBy) {
        // The cast is valid because a CPtrArray is the first field of each of these records, and
        // all eight setters share this one path.
        SetArraySize((CPtrArray*)array, newSize, growBy);
    }

    internal static void zob(OpaqueRecordAyh* array, long newSize, long growBy) {
        SetArraySize((CPtrArray*)array, newSize, growBy);
    }

    internal static void zqp(OpaqueRecordAdk* array, long newSize, long growBy) {
        SetArraySize((CPtrArray*)array, newSize, growBy);
    }

    internal static void zyc(OpaqueRecordSa* array, long newSize, long growBy) {
        SetArraySize((CPtrArray*)array, newSize, growBy);
    }

    internal static void aaje(OpaqueRecordAdl* array, long newSize, long growBy) {
        SetArraySize((CPtrArray*)array, newSize, growBy);
    }

    internal static void aasr(OpaqueRecordAdm* array, long newSize, long growBy) {
        SetArraySize((CPtrArray*)array, newSize, growBy);
    }

    internal static void abif(OpaqueRecordAyk* array, long newSize, long growBy) {
        SetArraySize((CPtrArray*)array, newSize, growBy);
    }

    internal static void abik(OpaqueRecordBxt* array, long newSize, long growBy) {
        SetArraySize((CPtrArray*)array, newSize, growBy);
    }

    internal static void aayh(std.ahc* list) {
        // Empties the vector by moving its end back to its start. _Myend and the storage stay and
        // no element is freed, so a later fill reuses the block.
        list->_Mylast = list->_Myfirst;
    }

    internal static void akfa(DPTDisplayListCtrl.ColumnSpec* spec) {
        ReleaseString(&spec->m_title);
    }

    internal static void akfr(ColSpecAdv* spec) {
        ReleaseString(&spec->m_title);
    }

    private static void ReleaseString(ATL.cj* text) {
        // Clearing the pointer makes a second release harmless, because delete skips null.
        delete(text->Base.m_pszData);
        text->Base.m_pszData = null;
    }

    internal static StatusGraphType aahw(StatusGraphCtrl* graph) {
        return graph->m_type;
    }

    internal static void aahx(StatusGraphCtrl* graph, StatusGraphType type) {
        // Any StatusGraphType value is stored as given, with no range check.
        graph->m_type = type;
    }

    /// <summary>
    /// These three graph handlers leave the message to the base window step, which returns 0.
    /// </summary>
    internal static void aaia(StatusGraphCtrl* graph) {
        ajzb((CWnd*)graph);
    }

    internal static void aaif(StatusGraphCtrl* graph) {
        ajzb((CWnd*)graph);
    }

    internal static void aail(StatusGraphCtrl* graph) {
        ajzb((CWnd*)graph);
    }

    internal static void zdx(WlPropPage* page) {
    }

    internal static int xpi(CBaseDlg* dialog) {
        return akiw((CWnd*)dialog);
    }

    internal static int aeaq(CSimpleEditDlg* dialog) {
        return akiw((CWnd*)dialog);
    }

    internal static void adpu(CMOptions* options) {
    }

    internal static void addz(ActContDlg* dialog, int modified) {
        // Only the flag is stored; no window is redrawn or notified.
        dialog->m_bModified = modified;
    }

    internal static void adie(ScriptActDlg* dialog, int enable) {
        EnableChildren((CWnd*)dialog, enable);
    }

    internal static void adms(ContainerMainDlg* dialog, int enable) {
        EnableChildren((CWnd*)dialog, enable);
    }

    internal static void aeeg(NewRuleDlg* dialog, int enable) {
        EnableChildren((CWnd*)dialog, enable);
    }

    internal static void advn(ConnMgmtPage* page, int enable) {
        EnableChildren((CWnd*)page, enable);
    }

    internal static void advr(ConnMgmtPage* page) {
    }

    internal static void adlm(CreateSharesDlg* dialog) {
        ajzb((CWnd*)dialog);
    }

    internal static int advo(ConnMgmtPage* page) {
        // Returned as stored, with no check against the rule count; advq does the bounds check.
        return page->m_nSelected;
    }

    internal static ConnRuleInfo* advq(ConnMgmtPage* page, int index) {
        // Negative and past-the-end indexes both give null instead of reading outside m_pData,
        // which holds m_nSize rule pointers.
        if (index < 0 || index >= page->m_rules.m_nSize) {
            return null;
        }
        return ((ConnRuleInfo**)page->m_rules.m_pData)[index];
    }

    internal static void advs(ConnMgmtPage* page) {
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

    internal static int aeir(ProfTreeCtrl* tree, tagCREATESTRUCTW* createStruct) {
        return (int)ajzb((CWnd*)tree);
    }

    internal static int aeis(ProfTreeCtrl* tree) {
        return (int)ajzb((CWnd*)tree);
    }

    internal static void aeit(ProfTreeCtrl* tree) {
        // Only the window's items are removed; handles that aejx gave out still resolve in
        // treeItems.
        Window(tree->Base.Base.m_hWnd).Items.Clear();
    }

    internal static void aeiv(ProfTreeCtrl* tree) {
    }

    internal static void aejd(ProfTreeCtrl* tree) {
    }

    internal static _TREEITEM* aejx(ActTreeCtrl* tree, ActDBInfo* info) {
        // The ActDBInfo pointer is kept as a number in Data, and the item does not own it.
        HostItem item = new HostItem { Data = (long)info };
        Window(tree->Base.Base.Base.m_hWnd).Items.Add(item);
        // The returned _TREEITEM pointer is only this key into treeItems, which lets akiz find the
        // item again to set its data.
        long handle = NewHandle();
        treeItems[handle] = item;
        return (_TREEITEM*)handle;
    }

    internal static void aeub(ActionCombo* combo, tagACTION_ATTRIBUTE attribute, int selected) {
        // The attribute becomes the item's Data. Items are always appended, in call order.
        Window(combo->Base.m_hWnd).Items.Add(new HostItem { Data = (long)attribute });
    }

    internal static void aetp(ActionCombo* combo) {
        Window(combo->Base.m_hWnd).Items.Clear();
    }

    internal static void aetq(ActionCombo* combo) {
    }

    internal static void aetw(ActionCombo* combo) {
    }

    internal static void afiw(ContainerCombo* combo) {
    }

    internal static void aevz(ActionPage* page, CDataExchange* exchange) {
    }

    internal static void aewf(ActionPage* page) {
        // Controls 4457 and 4458 keep their state while every other child is disabled; aewg undoes
        // this for the same set.
        EnableChildren((CWnd*)page, 0, 4457, 4458);
    }

    internal static void aewg(ActionPage* page) {
        EnableChildren((CWnd*)page, 1, 4457, 4458);
    }

    internal static int agka(WizardPage* page) {
        // Runs the base step, which clears m_bFirstSetActive and returns 1. The cast works because
        // CPropertyPage is the first field.
        return akeh((CPropertyPage*)page);
    }

    internal static int agkb(WizardPage* page) {
        // 0 moves on to the next page.
        return 0;
    }

    internal static void agjd(WizardSheet* sheet, WizardSheet.WizardStyle style, uint flags, uint extra) {
        sheet->m_style = style;
    }

    internal static void afei(CMWizardSheet* sheet, Session* session) {
        sheet->m_pSession = session;
    }

    internal static void afeg(CMWizardSheet* sheet) {
    }

    internal static void aeyr(ChooseProfilePageBase* page, CDataExchange* exchange) {
    }

    internal static int aeyu(ChooseProfilePageBase* page) {
        // This takes the same path as any wizard page, so the base step runs here too.
        return agka((WizardPage*)page);
    }

    internal static void aeyw(ChooseProfilePageBase* page) {
    }

    internal static int afgy(CommitNewProfilePage* page) {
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

    internal static void abgb(CNetDisplayList* list, ulong wParam, long lParam) {
        ajzb((CWnd*)list);
    }

    internal static void abqv(CQuickList* list, int topItem, int bottomItem, int column, int mode, int erase) {
    }

    internal static void afoh(BitmapInfoTool* tool) {
    }

    internal static void afoz(IconInfoTool* tool) {
    }

    internal static void afqa(InfoTool* tool) {
    }
}
