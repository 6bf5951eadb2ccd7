/*
 * Declares value types that copy a class hierarchy by layout. Each derived struct embeds its base
 * as its first field, named Base, so a pointer to it can be cast to a pointer to any ancestor, as
 * Module1 does with (ActContDlg*)dialog and (CWnd*)dialog. Most structs hold nothing beyond Base.
 * Only a few add state of their own: the modified flag, the graph type, the rule list with its
 * selection, the session pointers and the wizard style. gcroot<T> keeps a GCHandle as a raw 64-bit
 * value, so managed objects can be reached from these unmanaged layouts.
 */
using System.Runtime.InteropServices;

// Remoting handle slots, C++/CLI's gcroot: a GCHandle to a T packed into eight bytes.
internal struct gcroot<T> { internal long m_handle; }

/// <summary>
/// Deriving from MarshalByRefObject means .NET remoting passes instances across application-domain
/// boundaries by reference through a proxy, not as copies.
/// </summary>
internal class RemoteEventHandler : System.MarshalByRefObject { }

/// <summary>
/// The adapter object is held only through the handle in m_adapter, so the struct itself stays
/// unmanaged and can sit behind a raw pointer.
/// </summary>
internal struct Session { internal gcroot<WLRemoting.IAdapterObject> m_adapter; }

/// <summary>
/// m_pSession is a pointer, not an embedded Session, so several sheets can refer to one session.
/// Base comes first so that (CPropertySheet*) and (CWnd*) casts land on offset zero.
/// </summary>
internal unsafe struct WlPropSheet {
    internal CPropertySheet Base;
    internal Session* m_pSession;
}

internal struct UserSheet { internal CPropertySheet Base; }
internal struct WlPropPage { internal CPropertyPage Base; }
internal struct WlDialog { internal CDialog Base; }
internal struct WlApplet { }

/// <summary>
/// m_bModified is placed after Base, and each action dialog below embeds ActContDlg as its only
/// field. That lets Module1 cast any of them to ActContDlg* and pass the result to
/// ActContDlgSetModified.
/// </summary>
internal struct ActContDlg {
    internal CDialog Base;
    internal int m_bModified;
}

internal struct ActDlg { internal ActContDlg Base; }
internal struct ContDlg { internal ActContDlg Base; }
internal struct IntrinsicActDlg { internal ActContDlg Base; }
internal struct VpnActDlg { internal ActContDlg Base; }
internal struct HotspotActDlg { internal ActContDlg Base; }
internal struct PrinterActDlg { internal ActContDlg Base; }
internal struct ScriptActDlg { internal ActContDlg Base; }
internal struct MapDriveActDlg { internal ActContDlg Base; }
internal struct ShareActDlg { internal ActContDlg Base; }
internal struct ContainerMainDlg { internal ActContDlg Base; }
internal struct CreateMappingsDlg { internal ActContDlg Base; }
internal struct CreateSharesDlg { internal ActContDlg Base; }
internal struct ActDBInfo { }

/// <summary>
/// The members take the implicit values 0, 1 and 2, so a default StatusGraphCtrl starts as Bars.
/// </summary>
internal enum StatusGraphType {
    Bars,
    Line,
    Text
}

/// <summary>
/// m_type follows the CWnd base. Example.cs reads it directly after each StatusGraphToggleType
/// call.
/// </summary>
internal struct StatusGraphCtrl {
    internal CWnd Base;
    internal StatusGraphType m_type;
}

/// <summary>
/// Wraps StatusGraphCtrl at offset zero, so a pointer to it can be handed to any StatusGraphCtrl
/// helper.
/// </summary>
internal struct AutoStatusGraphCtrl { internal StatusGraphCtrl Base; }

/// <summary>
/// Size = 32 makes sizeof report 32 bytes although no fields are declared, so buffers of this type
/// reserve that much space.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct SUPPLICANT_INFO_t { }

/// <summary>
/// Having no named members, any integer can be cast to this enum. ActionComboFillAttributes passes
/// 0 through 11 this way.
/// </summary>
internal enum tagACTION_ATTRIBUTE { }

internal struct DiagsProcDataBase { }
/// <summary>
/// The three CWlan types below embed CWlanBase first, so each shares this single adapter pointer at
/// the same offset.
/// </summary>
internal unsafe struct CWlanBase { internal DiagsProcDataBase* m_pAdapter; }
internal struct CWlanCurrentConnection { internal CWlanBase Base; }
internal struct CWlanIHVControl { internal CWlanBase Base; }
internal struct CWlanRegisterNotification { internal CWlanBase Base; }

internal struct ConnMgmtDataBase { }
internal struct ConnRuleInfo { }

/// <summary>
/// m_rules holds the page's rule entries and m_nSelected the current position.
/// ConnMgmtPageAdjustIndex describes how positions shift when an entry is removed.
/// </summary>
internal struct ConnMgmtPage {
    internal WlPropPage Base;
    internal CPtrArray m_rules;
    internal int m_nSelected;
}

/// <summary>
/// Each nested type holds one function pointer in m_pfn. ImageListIconIsNull reads the first eight
/// bytes, which on a 64-bit process is exactly m_pfn.
/// </summary>
internal struct CComCtlWrapper {
    internal unsafe struct ImageList_ReplaceIcon_Type { internal void* m_pfn; }
    internal unsafe struct ImageList_AddMasked_Type { internal void* m_pfn; }
    internal unsafe struct ImageList_SetBkColor_Type { internal void* m_pfn; }
    internal unsafe struct ImageList_GetBkColor_Type { internal void* m_pfn; }
    internal unsafe struct ImageList_GetIcon_Type { internal void* m_pfn; }
}

/// <summary>
/// WizardStyle has one member, _msaaOnlyAero, with value 0. CMWizardSheetInitialize passes it to
/// WizardSheetSetWizardStyle.
/// </summary>
internal struct WizardSheet {
    internal enum WizardStyle {
        _msaaOnlyAero
    }

    internal CPropertySheet Base;
    internal WizardStyle m_style;
}

/// <summary>
/// Like WlPropSheet, the sheet keeps a pointer to a shared Session. CMWizardSheetSetSession
/// receives it during initialisation.
/// </summary>
internal unsafe struct CMWizardSheet {
    internal WizardSheet Base;
    internal Session* m_pSession;
}

/// <summary>
/// Adds no fields, so a CMProfWizardSheet pointer is also a valid CMWizardSheet and WizardSheet
/// pointer.
/// </summary>
internal struct CMProfWizardSheet { internal CMWizardSheet Base; }
internal struct WizardPage { internal CPropertyPage Base; }
/// <summary>
/// The choose, edit and remove pages all embed this base, which lets Module1 route their data
/// exchange, activation and next handling through one set of base methods.
/// </summary>
internal struct ChooseProfilePageBase { internal WizardPage Base; }
internal struct ChooseProfilePage { internal ChooseProfilePageBase Base; }
internal struct ChooseEditProfilePage { internal ChooseProfilePageBase Base; }
internal struct ChooseRemoveProfilePage { internal ChooseProfilePageBase Base; }
internal struct CommitNewProfilePage { internal WizardPage Base; }
internal struct CreateNewProfilePage { internal WizardPage Base; }
internal struct ActionPage { internal CPropertyPage Base; }
internal struct MapDriveActionPage { internal ActionPage Base; }
internal struct CDiagsPage { internal CPropertyPage Base; }
internal struct CInfoPage { internal CPropertyPage Base; }

/// <summary>
/// ColumnSpec is nested here, while ColSpecAdv below has the same single title field but is a
/// separate type.
/// </summary>
internal struct DPTDisplayListCtrl {
    internal struct ColumnSpec { internal ATL.CStringT m_title; }

    internal CListCtrl Base;
}

internal struct ColSpecAdv { internal ATL.CStringT m_title; }
internal struct CNetDisplayList { internal CListCtrl Base; }
internal struct CQuickList { internal CListCtrl Base; }
internal struct FFListCtrl { internal CListCtrl Base; }

/// <summary>
/// These records embed a CPtrArray at offset zero, so a pointer to one can be passed to
/// PtrArrayRemoveAll.
/// </summary>
internal struct OpaqueRecordAdk { internal CPtrArray Base; }
internal struct OpaqueRecordAdl { internal CPtrArray Base; }
internal struct OpaqueRecordAdm { internal CPtrArray Base; }
internal struct OpaqueRecordAyg { internal CPtrArray Base; }
internal struct OpaqueRecordAyh { internal CPtrArray Base; }
internal struct OpaqueRecordAyk { internal CPtrArray Base; }
internal struct OpaqueRecordBxt { internal CPtrArray Base; }
internal struct OpaqueRecordSa { internal CPtrArray Base; }
internal struct IEEnumerator { internal CByteArray Base; }

/// <summary>
/// CMOptions embeds CBaseDlg, and CMOptionsInitialize casts to CBaseDlg* to run
/// BaseDlgOnInitDialog.
/// </summary>
internal struct CBaseDlg { internal CDialog Base; }
internal struct CMOptions { internal CBaseDlg Base; }
internal struct CSimpleEditDlg { internal CDialog Base; }
internal struct CSSIDEditDlg { internal CSimpleEditDlg Base; }
internal struct CScriptListDlg { internal CDialog Base; }
internal struct CGenericListDlg { internal CDialog Base; }
internal struct CRuleCounterDlg { internal CDialog Base; }
internal struct NewRuleDlg { internal CDialog Base; }
internal struct ProfilesDlg { internal CDialog Base; }
internal struct IEDlg { internal CDialog Base; }
internal struct IEDlgModeless { internal CDialog Base; }

/// <summary>
/// ActTreeCtrl and ContTreeCtrl embed ProfTreeCtrl first, so their create, status and reset helpers
/// cast to ProfTreeCtrl* and share its code.
/// </summary>
internal struct ProfTreeCtrl { internal CTreeCtrl Base; }
internal struct ActTreeCtrl { internal ProfTreeCtrl Base; }
internal struct ContTreeCtrl { internal ProfTreeCtrl Base; }
internal struct ActionCombo { internal CWnd Base; }
internal struct ContainerCombo { internal CWnd Base; }
internal struct CImageComboBox { internal CWnd Base; }
internal struct CImageListBox { internal CListBox Base; }
internal struct CAutoCompletionComboBox { internal CWnd Base; }
internal struct CLogoCtrl { internal CWnd Base; }
internal struct HeaderCtrlEx { internal CWnd Base; }
internal struct SortableHeaderCtrl { internal HeaderCtrlEx Base; }
internal struct PushMenuBtn { internal CWnd Base; }
internal struct ProfileWizardBtn { internal CWnd Base; }
internal struct InfoTool { internal CWnd Base; }
/// <summary>
/// BitmapInfoTool and IconInfoTool embed InfoTool, which embeds CWnd, so their click handlers can
/// cast straight to CWnd* for Default.
/// </summary>
internal struct BitmapInfoTool { internal InfoTool Base; }
internal struct IconInfoTool { internal InfoTool Base; }
internal struct InfoToolTipCtrl { internal CWnd Base; }
internal struct InfoToolsManager { }
internal struct SiteMonData { }
