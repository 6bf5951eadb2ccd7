/*
 * Static helpers back a set of MFC-style window, dialog, property-sheet and list classes. Factory
 * functions allocate a fixed-size block and run a constructor on it, getters hand out
 * runtime-class and message-map tables, and many message handlers either return fixed values or
 * forward to Default and the base CWnd handlers. A second group keeps managed remoting objects
 * reachable from native memory. Each gcroot slot holds a GCHandle as a 64-bit integer and must go
 * through Alloc, then any number of Set and Get calls, then one Free, which zeroes it. The rest
 * wrap CRT, GDI and Win32 calls, turning CRT error codes and short archive reads into MFC
 * exceptions and attaching new GDI handles to their wrapper objects.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security;


internal partial class Module1
{
    /// <summary>
    /// Cause code handed to AfxThrowArchiveException by ArchiveReadChecked when a read comes back
    /// short.
    /// </summary>
    private const int ArchiveEndOfFile = 3;

    /// <summary>
    /// Stacked tabs are switched off before Default runs, so the setting is already in place while
    /// the default creation code builds the sheet.
    /// </summary>
    internal static unsafe int PropSheetOnCreate(WlPropSheet* sheet, tagCREATESTRUCTW* createStruct) {
        EnableStackedTabs((CPropertySheet*)sheet, 0);
        // Returning -1 aborts window creation, and any other result from Default lets creation
        // continue.
        return (int)Default((CWnd*)sheet) == -1 ? -1 : 0;
    }

    internal static unsafe void PropSheetPostDefaultCommand(WlPropSheet* sheet) {
        PropSheetPostCommand(sheet, 1006u);
    }

    /// <summary>
    /// Always reports 0 to the caller after zda runs, whatever wParam and lParam hold.
    /// </summary>
    internal static unsafe long PropSheetHandleEvent(WlPropSheet* sheet, ulong wParam, long lParam) {
        zda(sheet);
        return 0L;
    }

    internal static unsafe int PropSheetAcceptString(WlPropSheet* sheet, ATL.CStringT* adapterName) {
        return 1;
    }

    /// <summary>
    /// Two-step lookup: first the sheet's session, then the session's adapter. A sheet with no
    /// session yields null rather than an error, so callers must be ready for a null adapter.
    /// </summary>
    internal static unsafe WLRemoting.IAdapterObject GetPropSheetSessionAdapter(WlPropSheet* sheet) {
        WLRemoting.IAdapterObject adapter = null;
        Session* session = PropSheetGetSession(sheet);
        if (session != null) {
            adapter = SessionGetAdapter(session);
        }
        return adapter;
    }

    internal static unsafe CObject* CreatePropPage() {
        // The raw block is allocated first and constructed separately. A failed allocation returns
        // null, and a constructor exception frees the block through DeleteOnConstructorThrow before rethrowing, so a
        // half-built page is never leaked.
        WlPropPage* page = (WlPropPage*)@new(392ul);
        if (page == null) {
            return null;
        }
        try {
            return (CObject*)ConstructWlPropPage(page, 0u, 0u, 104u);
        } catch {
            DeleteOnConstructorThrow(page);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetPropPageRuntimeClass() {
        return akbt();
    }

    internal static unsafe AFX_MSGMAP* GetPropPageMessageMap(WlPropPage* page) {
        return WlPropPageGetThisMessageMap();
    }

    internal static unsafe void OnPropPageSetActive(WlPropPage* page, int doQuery) {
    }

    internal static unsafe void OnPropPageReset(WlPropPage* page) {
    }

    internal static unsafe void OnPropPageApply(WlPropPage* page) {
    }

    /// <summary>
    /// Reads the 64-bit GCHandle value stored in the slot and returns its target cast to the
    /// server-app interface, just as GetServerAppHandleTarget does. A slot zeroed by
    /// FreeServerAppHandle makes GCHandle.FromIntPtr throw InvalidOperationException, and a target
    /// of another type makes the cast throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WLRemoting.IServerAppObject GetServerAppFromHandle(gcroot<WLRemoting.IServerAppObject>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (WLRemoting.IServerAppObject)handle.Target;
    }

    internal static void UninitializeRemotingClient() {
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its IntPtr as a 64-bit integer in
    /// the first eight bytes of the slot, overwriting whatever was there, so call it only on an
    /// empty slot. The handle keeps any later target alive until FreePtrHandle runs, so each Alloc
    /// needs exactly one matching Free. The slot pointer is returned so calls can be chained.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe gcroot<IpcChannel>* AllocPtrHandle(gcroot<IpcChannel>* slot) {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)slot = handle.ToInt64();
        return slot;
    }

    /// <summary>
    /// The handle is freed first and the slot is then zeroed, so a zero slot marks a freed handle.
    /// A second Free, or any Get or Set afterwards, hands IntPtr.Zero to GCHandle.FromIntPtr, which
    /// throws InvalidOperationException.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePtrHandle(gcroot<IpcChannel>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Replaces the handle's target in place. The slot value stays the same, so every copy of that
    /// value sees the new channel. Passing null drops the old target while the handle stays
    /// allocated.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe gcroot<IpcChannel>* SetPtrHandleIpcChannel(gcroot<IpcChannel>* slot, IpcChannel channel) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = channel;
        return slot;
    }

    /// <summary>
    /// Same slot scheme as AllocPtrHandle, here for the server-app interface; a later Get returns
    /// null until SetServerAppHandleTarget stores an object.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe gcroot<WLRemoting.IServerAppObject>* AllocServerAppHandle(gcroot<WLRemoting.IServerAppObject>* slot) {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)slot = handle.ToInt64();
        return slot;
    }

    /// <summary>
    /// Frees and zeroes the slot the same way as FreePtrHandle, so the slot must not be read again
    /// until it is allocated anew.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeServerAppHandle(gcroot<WLRemoting.IServerAppObject>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Changes only the handle's target, so the slot keeps its value and the earlier handle stays
    /// valid.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe gcroot<WLRemoting.IServerAppObject>* SetServerAppHandleTarget(gcroot<WLRemoting.IServerAppObject>* slot, WLRemoting.IServerAppObject target) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }

    /// <summary>
    /// Returns null while only Alloc has run, since the handle starts with a null target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WLRemoting.IServerAppObject GetServerAppHandleTarget(gcroot<WLRemoting.IServerAppObject>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (WLRemoting.IServerAppObject)handle.Target;
    }

    /// <summary>
    /// Same Alloc, Set, Get, Free cycle as the other slot types, here holding the adapter
    /// interface.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe gcroot<WLRemoting.IAdapterObject>* AllocAdapterHandle(gcroot<WLRemoting.IAdapterObject>* slot) {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)slot = handle.ToInt64();
        return slot;
    }

    /// <summary>
    /// After this call the slot holds 0, and any further Get or Set on it throws from
    /// GCHandle.FromIntPtr.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeAdapterHandle(gcroot<WLRemoting.IAdapterObject>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe gcroot<WLRemoting.IAdapterObject>* SetAdapterHandleTarget(gcroot<WLRemoting.IAdapterObject>* slot, WLRemoting.IAdapterObject target) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }

    /// <summary>
    /// The cast throws InvalidCastException if the stored target does not implement the adapter
    /// interface; a null target comes back as null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WLRemoting.IAdapterObject GetAdapterHandleTarget(gcroot<WLRemoting.IAdapterObject>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (WLRemoting.IAdapterObject)handle.Target;
    }

    /// <summary>
    /// Performs the same read and cast as GetAdapterHandleTarget.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WLRemoting.IAdapterObject GetAdapterHandleTargetChecked(gcroot<WLRemoting.IAdapterObject>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (WLRemoting.IAdapterObject)handle.Target;
    }

    /// <summary>
    /// Same slot scheme again, for the remote event handler; pair it with FreeEventHandlerHandle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe gcroot<RemoteEventHandler>* AllocEventHandlerHandle(gcroot<RemoteEventHandler>* slot) {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)slot = handle.ToInt64();
        return slot;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeEventHandlerHandle(gcroot<RemoteEventHandler>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Free();
        *(long*)slot = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe gcroot<RemoteEventHandler>* SetEventHandlerHandleTarget(gcroot<RemoteEventHandler>* slot, RemoteEventHandler target) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        handle.Target = target;
        return slot;
    }

    /// <summary>
    /// Returns the handler stored by SetEventHandlerHandleTarget, or null if none has been set
    /// since Alloc.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe RemoteEventHandler GetEventHandlerHandleTarget(gcroot<RemoteEventHandler>* slot) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)slot));
        return (RemoteEventHandler)handle.Target;
    }

    /// <summary>
    /// Maps a CRT error code to an MFC exception: 0 and 80 pass through, 12 raises the memory
    /// exception, and any other value raises the invalid-argument exception. The AfxThrow calls do
    /// not return, so a caller that gets a value back only ever sees 0 or 80. Example: a result of
    /// 5 matches no listed case and ends in AfxThrowInvalidArgException.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error) {
        switch (error) {
        case 0:
        case 80:
            break;
        case 12:
            AfxThrowMemoryException();
            break;
        default:
            AfxThrowInvalidArgException();
            break;
        }
        return error;
    }

    /// <summary>
    /// Copies with memcpy_s and sends its result through AfxCrtErrorCheck, so any nonzero result
    /// other than 80 becomes an MFC exception; the checked value itself is dropped.
    /// </summary>
    internal static unsafe void CopyMemoryChecked(void* destination, ulong destinationSize, void* source, ulong count) {
        AfxCrtErrorCheck(memcpy_s(destination, destinationSize, source, count));
    }

    /// <summary>
    /// SetSize with 0 elements empties the array, and -1 as the grow-by argument keeps the array's
    /// current growth setting. The other ResetArray helpers make the same call on their own array
    /// types.
    /// </summary>
    internal static unsafe void ResetWordArray(CWordArray* array) {
        SetSize(array, 0L, -1L);
    }

    internal static unsafe int SiteMonAlwaysTrue(SiteMonData* data) {
        return 1;
    }

    internal static unsafe int SiteMonAlwaysFalse(SiteMonData* data) {
        return 0;
    }

    internal static unsafe void ResetArrayG(OpaqueRecordAyg* array) {
        SetSize(array, 0L, -1L);
    }

    internal static unsafe void ResetArrayH(OpaqueRecordAyh* array) {
        SetSize(array, 0L, -1L);
    }

    /// <summary>
    /// CTimeSpan and CTime are written and read as a single 64-bit value at offset 0. The value is
    /// stored exactly as given, so passing 3600 stores 3600.
    /// </summary>
    internal static unsafe ATL.CTimeSpan* InitTimeSpanFromTicks(ATL.CTimeSpan* span, long time) {
        *(long*)span = time;
        return span;
    }

    /// <summary>
    /// _time64 with a null argument only returns the current time as seconds since the Unix epoch,
    /// and that becomes the object's value.
    /// </summary>
    internal static unsafe ATL.CTime* InitTimeToNow(ATL.CTime* value) {
        *(long*)value = _time64(null);
        return value;
    }

    internal static unsafe ATL.CTime* InitTimeFromTicks(ATL.CTime* value, long time) {
        *(long*)value = time;
        return value;
    }

    /// <summary>
    /// Returns the raw 64-bit value written by InitTimeToNow or InitTimeFromTicks.
    /// </summary>
    internal static unsafe long GetTimeTicks(ATL.CTime* value) {
        return *(long*)value;
    }

    internal static unsafe void ResetArrayK(OpaqueRecordAdk* array) {
        SetSize(array, 0L, -1L);
    }

    /// <summary>
    /// Lets the default window procedure handle the current message and returns its result
    /// truncated to int.
    /// </summary>
    internal static unsafe int WndCopyDataResult(CWnd* wnd, CWnd* sender, tagCOPYDATASTRUCT* copyData) {
        return (int)Default(wnd);
    }

    internal static unsafe CRuntimeClass* GetWndRuntimeClass() {
        return zzu();
    }

    /// <summary>
    /// Same allocate-then-construct scheme as CreatePropPage, with a 720-byte block. A failed
    /// allocation returns null, and a throwing constructor frees the block before the exception
    /// moves on.
    /// </summary>
    internal static unsafe CObject* CreateUserSheet() {
        UserSheet* sheet = (UserSheet*)@new(720ul);
        if (sheet == null) {
            return null;
        }
        try {
            return (CObject*)ConstructUserSheet(sheet);
        } catch {
            DeleteOnConstructorThrow(sheet);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetUserSheetRuntimeClass() {
        return zcf();
    }

    internal static unsafe AFX_MSGMAP* GetUserSheetMessageMap(UserSheet* sheet) {
        return UserSheetGetThisMessageMap();
    }

    internal static unsafe long UserSheetHandleTrue(UserSheet* sheet, ulong wParam, long lParam) {
        return 1L;
    }

    /// <summary>
    /// Takes ownership of the block that lParam points to and deletes it, skipping a zero lParam.
    /// The result is 1 in both cases, so the sender can't tell whether anything was freed and must
    /// not touch the block after sending.
    /// </summary>
    internal static unsafe long UserSheetDeleteLParam(UserSheet* sheet, ulong wParam, long lParam) {
        if (lParam != 0L) {
            delete((void*)lParam);
        }
        return 1L;
    }

    internal static unsafe void WlanBaseNoOp(CWlanBase* wlan) {
    }

    /// <summary>
    /// Each of the three Init helpers builds its object by running the CWlanBase constructor at the
    /// same address with the given adapter, then returns that address; nothing beyond the base part
    /// is set here.
    /// </summary>
    internal static unsafe CWlanCurrentConnection* InitWlanCurrentConnection(CWlanCurrentConnection* connection, DiagsProcDataBase* adapter) {
        ConstructWlanBase((CWlanBase*)connection, adapter);
        return connection;
    }

    internal static unsafe void DisposeWlanCurrentConnection(CWlanCurrentConnection* connection) {
    }

    internal static unsafe CWlanIHVControl* InitWlanIHVControl(CWlanIHVControl* control, DiagsProcDataBase* adapter) {
        ConstructWlanBase((CWlanBase*)control, adapter);
        return control;
    }

    internal static unsafe void DisposeWlanIHVControl(CWlanIHVControl* control) {
    }

    internal static unsafe CWlanRegisterNotification* InitWlanRegisterNotification(CWlanRegisterNotification* notification, DiagsProcDataBase* adapter) {
        ConstructWlanBase((CWlanBase*)notification, adapter);
        return notification;
    }

    internal static unsafe void DisposeWlanRegisterNotification(CWlanRegisterNotification* notification) {
    }

    internal static unsafe void ResetArrayW(OpaqueRecordSa* array) {
        SetSize(array, 0L, -1L);
    }

    /// <summary>
    /// Read may return fewer bytes than asked for, and any shortfall throws instead of returning.
    /// Example: asking for 8 bytes when 5 remain makes Read return 5, which differs from 8 and
    /// raises the archive exception with ArchiveEndOfFile.
    /// </summary>
    internal static unsafe void ArchiveReadChecked(CArchive* archive, void* buffer, uint count) {
        if (Read(archive, buffer, count) != count) {
            AfxThrowArchiveException(ArchiveEndOfFile, null);
        }
    }

    /// <summary>
    /// FindWindowW returns a null handle when nothing matches, and FromHandle then yields null. A
    /// found window may come back as a temporary CWnd wrapper, so the pointer should not be kept
    /// for later use.
    /// </summary>
    internal static unsafe CWnd* FindWndByName(char* className, char* windowName) {
        return FromHandle(FindWindowW(className, windowName));
    }

    internal static unsafe CRuntimeClass* GetCWndRuntimeClass() {
        return akdi();
    }

    internal static unsafe int AppletAlwaysTrue(WlApplet* applet) {
        return 1;
    }

    /// <summary>
    /// Same scheme as CreatePropPage, with a 312-byte block and the dialog built with 0 and null
    /// arguments.
    /// </summary>
    internal static unsafe CObject* CreateWlDialog() {
        WlDialog* dialog = (WlDialog*)@new(312ul);
        if (dialog == null) {
            return null;
        }
        try {
            return (CObject*)ConstructWlDialog(dialog, 0u, null);
        } catch {
            DeleteOnConstructorThrow(dialog);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetWlDialogRuntimeClass() {
        return ajzc();
    }

    internal static unsafe void OnWlDialogInit(WlDialog* dialog) {
    }

    internal static unsafe AFX_MSGMAP* GetWlDialogMessageMap(WlDialog* dialog) {
        return WlDialogGetThisMessageMap();
    }

    /// <summary>
    /// memmove_s counterpart of CopyMemoryChecked, and unlike memcpy_s it allows the source and
    /// destination to overlap. Errors go through the same AfxCrtErrorCheck mapping.
    /// </summary>
    internal static unsafe void MoveMemoryChecked(void* destination, ulong destinationSize, void* source, ulong count) {
        AfxCrtErrorCheck(memmove_s(destination, destinationSize, source, count));
    }

    internal static unsafe int CreatePenObject(CPen* pen, int penStyle, int width, uint color) {
        // Attach receives the new GDI handle. If CreatePen fails, the null handle is passed on as
        // is.
        return Attach((CGdiObject*)pen, CreatePen(penStyle, width, color));
    }

    /// <summary>
    /// Float overload that rounds up through ceilf: 2.1f gives 3.0f and -2.1f gives -2.0f.
    /// </summary>
    internal static float ceil(float value) {
        return ceilf(value);
    }

    internal static unsafe CRuntimeClass* GetStatusGraphRuntimeClass() {
        return akdp();
    }

    internal static unsafe AFX_MSGMAP* GetStatusGraphMessageMap(StatusGraphCtrl* graph) {
        return StatusGraphCtrlGetThisMessageMap();
    }

    internal static unsafe void OnStatusGraphInit(StatusGraphCtrl* graph) {
    }

    internal static unsafe int StatusGraphEraseBkgnd(StatusGraphCtrl* graph) {
        return 1;
    }

    internal static unsafe long StatusGraphHandleMessage(StatusGraphCtrl* graph, ulong wParam, long lParam) {
        aaia(graph);
        return 1L;
    }

    /// <summary>
    /// Cycles the display type on each call: Bars becomes Line, Line becomes Text and Text becomes
    /// Bars, so three calls bring it back to the start. Any other type value matches no case and is
    /// left as it is. flags and point play no part in the choice.
    /// </summary>
    internal static unsafe void StatusGraphToggleType(StatusGraphCtrl* graph, uint flags, CPoint point) {
        switch (StatusGraphGetType(graph)) {
        case StatusGraphType.Bars:
            StatusGraphSetType(graph, StatusGraphType.Line);
            break;
        case StatusGraphType.Line:
            StatusGraphSetType(graph, StatusGraphType.Text);
            break;
        case StatusGraphType.Text:
            StatusGraphSetType(graph, StatusGraphType.Bars);
            break;
        }
    }

    internal static unsafe CRuntimeClass* GetAutoStatusGraphRuntimeClass() {
        return aahi();
    }

    internal static unsafe AFX_MSGMAP* GetAutoStatusGraphMessageMap(AutoStatusGraphCtrl* graph) {
        return AutoStatusGraphCtrlGetThisMessageMap();
    }

    internal static unsafe void OnAutoStatusGraphInit(AutoStatusGraphCtrl* graph) {
        aaif((StatusGraphCtrl*)graph);
    }

    /// <summary>
    /// Clicks are handed to StatusGraphToggleType through a cast to the base StatusGraphCtrl, so an
    /// auto graph cycles its types the same way as the plain control.
    /// </summary>
    internal static unsafe void OnAutoStatusGraphClick(AutoStatusGraphCtrl* graph, uint flags, CPoint point) {
        StatusGraphToggleType((StatusGraphCtrl*)graph, flags, point);
    }

    /// <summary>
    /// Timer ticks go to the base StatusGraphOnTimer through the same cast.
    /// </summary>
    internal static unsafe void OnAutoStatusGraphTimer(AutoStatusGraphCtrl* graph) {
        StatusGraphOnTimer((StatusGraphCtrl*)graph);
    }

    internal static unsafe void ResetArrayL(OpaqueRecordAdl* array) {
        SetSize(array, 0L, -1L);
    }

    /// <summary>
    /// Passes mask 1 with the text, and zeros for state, state mask, image and lParam. InsertItem's
    /// result is the new item's index, or -1 if the insert fails.
    /// </summary>
    internal static unsafe int InsertListItem(CListCtrl* list, int item, char* text) {
        return InsertItem(list, 1u, item, text, 0u, 0u, 0, 0L);
    }

    internal static unsafe void OnDiagsInit(DiagsProcDataBase* diags) {
    }

    internal static unsafe void OnDiagsDispose(DiagsProcDataBase* diags) {
    }

    internal static unsafe int DiagsSetWindow(DiagsProcDataBase* diags, HWND__* hwnd) {
        return 0;
    }

    internal static unsafe int DiagsCanClose(DiagsProcDataBase* diags) {
        return 0;
    }

    internal static unsafe int DiagsCanRun(DiagsProcDataBase* diags) {
        return 1;
    }

    internal static unsafe int DiagsIsEnabled(DiagsProcDataBase* diags) {
        return 1;
    }

    internal static unsafe int DiagsIsBusy(DiagsProcDataBase* diags) {
        return 0;
    }

    internal static unsafe int DiagsHasError(DiagsProcDataBase* diags) {
        return 0;
    }

    internal static unsafe int DiagsIsReady(DiagsProcDataBase* diags) {
        return 1;
    }

    internal static unsafe void DiagsReset(DiagsProcDataBase* diags) {
    }

    internal static unsafe int DiagsTestResult(DiagsProcDataBase* diags, int testNumber) {
        return 0;
    }

    /// <summary>
    /// The dump string is emptied before 0 is returned, so the caller never sees text left over
    /// from an earlier use.
    /// </summary>
    internal static unsafe int DiagsDumpToString(DiagsProcDataBase* diags, ATL.CStringT* dump) {
        Empty((ATL.CSimpleStringT*)dump);
        return 0;
    }

    internal static unsafe AFX_MSGMAP* GetDiagsPageMessageMap(CDiagsPage* page) {
        return CDiagsPageGetThisMessageMap();
    }

    internal static unsafe void OnDiagsPageNotify(CDiagsPage* page, uint data, uint command) {
    }

    /// <summary>
    /// aano runs before the base OnSetActive, and the base result is returned unchanged.
    /// </summary>
    internal static unsafe int DiagsPageOnSetActive(CDiagsPage* page) {
        aano(page, 1);
        return OnSetActive((CPropertyPage*)page);
    }

    /// <summary>
    /// Shrinks the rectangle by negating both amounts before InflateRect: deflating (0,0,100,50) by
    /// 5 and 3 gives (5,3,95,47). Negative arguments grow it instead.
    /// </summary>
    internal static unsafe void DeflateRectBy(CRect* rect, int x, int y) {
        InflateRect((tagRECT*)rect, -x, -y);
    }

    internal static unsafe CRuntimeClass* GetCPropertyPageRuntimeClass() {
        return akbx();
    }

    internal static unsafe AFX_MSGMAP* GetDisplayListMessageMap(DPTDisplayListCtrl* list) {
        return DPTDisplayListCtrlGetThisMessageMap();
    }

    internal static unsafe long DisplayListWndProc(DPTDisplayListCtrl* list, uint message, ulong wParam, long lParam) {
        return WindowProc((CWnd*)list, message, wParam, lParam);
    }

    internal static unsafe void DisplayListPreSubclass(DPTDisplayListCtrl* list) {
        PreSubclassWindow((CWnd*)list);
    }

    internal static unsafe void OnDisplayListNotifyA(DPTDisplayListCtrl* list, tagNMHDR* header, long* result) {
        *result = 0L;
    }

    internal static unsafe void OnDisplayListNotifyB(DPTDisplayListCtrl* list, tagNMHDR* header, long* result) {
        *result = 0L;
    }

    /// <summary>
    /// Reinterprets wParam as the NMHDR pointer and lParam as the result slot, then passes them to
    /// OnDisplayListNotifyB, which writes 0 into that slot. lParam must therefore point to writable
    /// storage. The handler itself always returns 1.
    /// </summary>
    internal static unsafe long DisplayListHandleNotify(DPTDisplayListCtrl* list, ulong wParam, long lParam) {
        OnDisplayListNotifyB(list, (tagNMHDR*)wParam, (long*)lParam);
        return 1L;
    }

    internal static unsafe void ResetArrayM(OpaqueRecordAdm* array) {
        SetSize(array, 0L, -1L);
    }

    /// <summary>
    /// The destroy step always runs; the memory is freed only when bit 0 of flags is set. Flags 1
    /// destroys and frees, while flags 0 destroys only and leaves the storage to the caller. The
    /// pointer is returned in both cases and must not be dereferenced after a freeing call.
    /// </summary>
    internal static unsafe void* DeleteColumnSpec(DPTDisplayListCtrl.ColumnSpec* spec, uint flags) {
        DestroyColumnSpec(spec);
        if ((flags & 1u) != 0u) {
            delete(spec);
        }
        return spec;
    }

    /// <summary>
    /// Reverses the byte order. For 0x11223344, the left half yields (0x3300 | 0x33440000) &lt;&lt;
    /// 8 = 0x44330000 after 32-bit truncation, and the right half yields (0x220000 | 0x1122)
    /// &gt;&gt; 8 = 0x2211; together they give 0x44332211.
    /// </summary>
    internal static uint SwapUintBytes(uint value) {
        return (value & 0x0000FF00u | value << 16) << 8 | (value & 0x00FF0000u | value >> 16) >> 8;
    }

    internal static unsafe AFX_MSGMAP* GetIEDlgMessageMap(IEDlg* dialog) {
        return IEDlgGetThisMessageMap();
    }

    internal static unsafe void ReleaseByteArrayEnum(IEEnumerator* enumerator) {
        DestroyByteArray((CByteArray*)enumerator);
    }

    internal static unsafe AFX_MSGMAP* GetIEDlgModelessMessageMap(IEDlgModeless* dialog) {
        return IEDlgModelessGetThisMessageMap();
    }

    internal static unsafe int GetTextMetrics(HDC__* hdc, tagTEXTMETRICW* metrics) {
        return GetTextMetricsW(hdc, metrics);
    }

    internal static unsafe CFont* WrapFontHandle(HFONT__* font) {
        return (CFont*)FromHandle((void*)font);
    }

    internal static unsafe void OnInfoPageDoDataExchange(CInfoPage* page, CDataExchange* exchange) {
    }

    internal static unsafe AFX_MSGMAP* GetInfoPageMessageMap(CInfoPage* page) {
        return CInfoPageGetThisMessageMap();
    }

    internal static unsafe void ClearSupplicantList(std.vector<SUPPLICANT_INFO_t>* list) {
        Clear(list);
    }

    /// <summary>
    /// Reads the vector's first 8 bytes as the pointer to its first element and steps 32 bytes per
    /// element, so position 3 gives base + 96. The caller must keep position below the element
    /// count, since nothing here checks the range.
    /// </summary>
    internal static unsafe SUPPLICANT_INFO_t* GetSupplicantInfoAt(std.vector<SUPPLICANT_INFO_t>* list, ulong position) {
        return (SUPPLICANT_INFO_t*)(*(long*)list + (long)(position * 32ul));
    }

    internal static unsafe void OnBufferInit(std.buh* buffer) {
    }

    internal static unsafe std.ahe* GetIteratorCurrent(std.ahe* iterator) {
        return iterator;
    }

    internal static unsafe std.ahe* IteratorAssign(std.ahe* iterator, std.ahe* other) {
        return iterator;
    }

    internal static unsafe int GetObject(void* handle, int size, void* buffer) {
        return GetObjectW(handle, size, buffer);
    }

    internal static unsafe int CreatePaletteObject(CPalette* palette, tagLOGPALETTE* logPalette) {
        return Attach((CGdiObject*)palette, CreatePalette(logPalette));
    }

    internal static unsafe AFX_MSGMAP* GetLogoCtrlMessageMap(CLogoCtrl* logo) {
        return CLogoCtrlGetThisMessageMap();
    }

    /// <summary>
    /// Tests whether the function-pointer slot holds zero by reading it as a 64-bit value; the
    /// other ImageList null checks follow the same rule.
    /// </summary>
    internal static unsafe bool IsImageListReplaceIconNull(CComCtlWrapper.ImageList_ReplaceIcon_Type* function) {
        return *(long*)function == 0L;
    }

    internal static unsafe bool IsImageListAddMaskedNull(CComCtlWrapper.ImageList_AddMasked_Type* function) {
        return *(long*)function == 0L;
    }

    /// <summary>
    /// The cast through ushort keeps only the low 16 bits of the id and passes them as a resource
    /// pointer, the integer-resource form Win32 accepts, so 0x10065 loads resource 0x0065.
    /// AfxFindResourceHandle picks the module that holds the resource before LoadBitmapW runs, and
    /// Attach receives a null handle if loading fails.
    /// </summary>
    internal static unsafe int LoadBitmapObject(CBitmap* bitmap, uint resourceId) {
        char* resource = (char*)(ushort)resourceId;
        return Attach((CGdiObject*)bitmap, LoadBitmapW(AfxFindResourceHandle(resource, (char*)2), resource));
    }

    internal static unsafe int CreatePopupMenuObject(CMenu* menu) {
        return Attach(menu, CreatePopupMenu());
    }

    /// <summary>
    /// Passes the message on to the default window procedure, so the click behaves as if no handler
    /// were mapped; the other forwarding handlers below work the same way.
    /// </summary>
    internal static unsafe void OnWndLButtonDownNoOp(CWnd* wnd, uint flags, CPoint point) {
        Default(wnd);
    }

    internal static unsafe void OnWndLButtonUpNoOp(CWnd* wnd, uint flags, CPoint point) {
        Default(wnd);
    }

    internal static unsafe void OnWndRButtonDownNoOp(CWnd* wnd, uint flags, CPoint point) {
        Default(wnd);
    }

    internal static unsafe void OnWndRButtonUpNoOp(CWnd* wnd, uint flags, CPoint point) {
        Default(wnd);
    }

    internal static unsafe void OnWndSetFocusNoOp(CWnd* wnd, CWnd* oldWnd) {
        Default(wnd);
    }

    /// <summary>
    /// Same integer-resource conversion as LoadBitmapObject, with a different resource type passed
    /// to AfxFindResourceHandle.
    /// </summary>
    internal static unsafe HICON__* LoadCursorResource(CWinApp* app, uint resourceId) {
        char* resource = (char*)(ushort)resourceId;
        return LoadCursorW(AfxFindResourceHandle(resource, (char*)12), resource);
    }

    internal static unsafe AFX_MSGMAP* GetSortableHeaderMessageMap(SortableHeaderCtrl* header) {
        return SortableHeaderCtrlGetThisMessageMap();
    }

    internal static unsafe AFX_MSGMAP* GetHeaderCtrlExMessageMap(HeaderCtrlEx* header) {
        return HeaderCtrlExGetThisMessageMap();
    }

    internal static unsafe void HeaderCtrlExPreSubclass(HeaderCtrlEx* header) {
        // abee runs before the base pre-subclass step, so its setup is in place when PreSubclassWindow runs.
        abee(header);
        PreSubclassWindow((CWnd*)header);
    }

    internal static unsafe AFX_MSGMAP* GetNetDisplayListMessageMap(CNetDisplayList* list) {
        return CNetDisplayListGetThisMessageMap();
    }

    /// <summary>
    /// Returns 1 after abgb runs with the message parameters.
    /// </summary>
    internal static unsafe long NetDisplayListHandleMessage(CNetDisplayList* list, ulong wParam, long lParam) {
        abgb(list, wParam, lParam);
        return 1L;
    }

    internal static unsafe bool StringsAreEqual(ATL.CStringT* first, char* second) {
        // Equality means a zero result from Compare.
        return Compare(first, second) == 0;
    }

    internal static unsafe void ResetArrayK2(OpaqueRecordAyk* array) {
        SetSize(array, 0L, -1L);
    }

    internal static unsafe void ResetArrayT(OpaqueRecordBxt* array) {
        SetSize(array, 0L, -1L);
    }

    internal static unsafe void* DeleteColSpecAdv(ColSpecAdv* spec, uint flags) {
        DestroyColSpecAdv(spec);
        if ((flags & 1u) != 0u) {
            delete(spec);
        }
        return spec;
    }

    /// <summary>
    /// PtInRect counts the left and top edges as inside but not the right and bottom ones: for
    /// (0,0,10,10), point (0,5) gives nonzero and point (10,5) gives 0.
    /// </summary>
    internal static unsafe int RectContainsPoint(CRect* rect, tagPOINT point) {
        return PtInRect((tagRECT*)rect, point);
    }

    internal static unsafe void InflateRectBy(CRect* rect, int x, int y) {
        InflateRect((tagRECT*)rect, x, y);
    }

    internal static unsafe void OffsetRectBy(CRect* rect, int x, int y) {
        OffsetRect((tagRECT*)rect, x, y);
    }

    internal static unsafe CBrush* WrapBrushHandle(HBRUSH__* brush) {
        return (CBrush*)FromHandle((void*)brush);
    }

    /// <summary>
    /// A point over no window gives a null handle and so a null CWnd; any other result may be a
    /// temporary wrapper.
    /// </summary>
    internal static unsafe CWnd* WindowFromPointWrapped(tagPOINT point) {
        return FromHandle(WindowFromPoint(point));
    }

    internal static unsafe void OnWndNewWindowNoOp(CWnd* wnd, CWnd* newWnd) {
        Default(wnd);
    }

    /// <summary>
    /// The default procedure's result is truncated to 32 bits for the return value.
    /// </summary>
    internal static unsafe uint GetWndSessionResult(CWnd* wnd) {
        return (uint)Default(wnd);
    }

    internal static unsafe AFX_MSGMAP* GetPushMenuBtnMessageMap(PushMenuBtn* button) {
        return PushMenuBtnGetThisMessageMap();
    }

    internal static unsafe void PushMenuBtnPreSubclass(PushMenuBtn* button) {
        // The style change is applied before ButtonPreSubclassWindow runs on the button.
        ModifyStyle((CWnd*)button, 0u, 11u, 0u);
        ButtonPreSubclassWindow((CWnd*)button);
    }

    internal static unsafe void OnPushMenuBtnNewWindow(PushMenuBtn* button, CWnd* newWnd) {
        Default((CWnd*)button);
    }

    /// <summary>
    /// With a zero count and a non-null buffer there is no room to write, so 0 comes back without
    /// any conversion. A null buffer with count 0 instead reaches WideCharToMultiByte, which then
    /// reports the size needed. The -1 source length makes the call read up to the wide terminator
    /// and include it, so converting "ab" counts 3 bytes.
    /// </summary>
    internal static unsafe int WideToMultiByteChecked(sbyte* multiByte, char* wide, uint count) {
        if (count == 0u && multiByte != null) {
            return 0;
        }
        return WideCharToMultiByte(3u, 0u, wide, -1, multiByte, (int)count, null, null);
    }

    /// <summary>
    /// CRect shares tagRECT's layout, so the same address is returned under the Win32 type.
    /// </summary>
    internal static unsafe tagRECT* GetRectPointer(CRect* rect) {
        return (tagRECT*)rect;
    }

    /// <summary>
    /// UnionRect writes the smallest rectangle covering both inputs into rect and returns 0 when
    /// that result is empty.
    /// </summary>
    internal static unsafe int UnionRectWrapped(CRect* rect, tagRECT* first, tagRECT* second) {
        return UnionRect((tagRECT*)rect, first, second);
    }

    internal static unsafe bool IsImageListSetBkColorNull(CComCtlWrapper.ImageList_SetBkColor_Type* function) {
        return *(long*)function == 0L;
    }

    internal static unsafe bool IsImageListGetBkColorNull(CComCtlWrapper.ImageList_GetBkColor_Type* function) {
        return *(long*)function == 0L;
    }

    /// <summary>
    /// A LOGFONT that CreateFontIndirectW rejects gives a null handle, and Attach then fails with
    /// 0.
    /// </summary>
    internal static unsafe int CreateFontObject(CFont* font, tagLOGFONTW* logFont) {
        return Attach((CGdiObject*)font, CreateFontIndirectW(logFont));
    }

    internal static unsafe CWnd* GetFocusWrapped() {
        return FromHandle(GetFocus());
    }

    internal static unsafe void OnWndKeyNoOp(CWnd* wnd, uint character, uint repeatCount, uint flags) {
        Default(wnd);
    }

    /// <summary>
    /// Default works from the current message, so delta and point reach the default procedure
    /// without being passed here; its result is truncated to int.
    /// </summary>
    internal static unsafe int OnWndMouseWheel(CWnd* wnd, uint flags, short delta, CPoint point) {
        return (int)Default(wnd);
    }

    internal static unsafe AFX_MSGMAP* GetFFListCtrlMessageMap(FFListCtrl* list) {
        return FFListCtrlGetThisMessageMap();
    }

    internal static unsafe int FFListCtrlEraseBkgnd(FFListCtrl* list, CDC* dc) {
        return 1;
    }

    internal static unsafe AFX_MSGMAP* GetQuickListMessageMap(CQuickList* list) {
        return CQuickListGetThisMessageMap();
    }

    internal static unsafe void QuickListSetEditMode(CQuickList* list, bool edit) {
    }

    internal static unsafe void QuickListSetEditModeAlt(CQuickList* list, bool edit) {
    }

    internal static unsafe void QuickListSetEditModeB(CQuickList* list, bool edit) {
    }

    internal static unsafe void QuickListSetAutoEnd(CQuickList* list, bool autoEnd) {
    }

    internal static unsafe bool QuickListIsEditing(CQuickList* list) {
        return false;
    }

    internal static unsafe uint QuickListGetCount(CQuickList* list) {
        return 0u;
    }

    internal static unsafe CEdit* QuickListGetEdit(CQuickList* list) {
        return null;
    }

    /// <summary>
    /// A color of uint.MaxValue leaves the rectangle untouched. Any other value, including 0, fills
    /// it through FillSolidRect.
    /// </summary>
    internal static unsafe void QuickListFillRect(CQuickList* list, CDC* dc, tagRECT* rect, uint color) {
        if (color != uint.MaxValue) {
            FillSolidRect(dc, rect, color);
        }
    }

    internal static unsafe void QuickListRedrawErase2(CQuickList* list, int topItem, int bottomItem, int column, int erase) {
        // The four redraw variants differ only in the mode argument (0 to 3) passed through to
        // QuickListRedraw.
        QuickListRedraw(list, topItem, bottomItem, column, 2, erase);
    }

    internal static unsafe void QuickListRedrawErase1(CQuickList* list, int topItem, int bottomItem, int column, int erase) {
        QuickListRedraw(list, topItem, bottomItem, column, 1, erase);
    }

    internal static unsafe void QuickListRedrawEraseRange(CQuickList* list, int topItem, int bottomItem, int column, int erase) {
        QuickListRedraw(list, topItem, bottomItem, column, 0, erase);
    }

    internal static unsafe void QuickListRedrawErase3(CQuickList* list, int topItem, int bottomItem, int column, int erase) {
        QuickListRedraw(list, topItem, bottomItem, column, 3, erase);
    }

    internal static unsafe int QuickListMouseWheel(CQuickList* list, uint flags, short delta, CPoint point) {
        return (int)Default((CWnd*)list);
    }

    /// <summary>
    /// Scroll messages go straight to the base CWnd handlers, with the list cast to its base type;
    /// QuickListVScroll does the same for vertical scrolling.
    /// </summary>
    internal static unsafe void QuickListHScroll(CQuickList* list, uint scrollCode, uint position, CScrollBar* scrollBar) {
        OnHScroll((CWnd*)list, scrollCode, position, scrollBar);
    }

    internal static unsafe void QuickListVScroll(CQuickList* list, uint scrollCode, uint position, CScrollBar* scrollBar) {
        OnVScroll((CWnd*)list, scrollCode, position, scrollBar);
    }

    internal static unsafe void QuickListSetCancel(CQuickList* list, bool cancel) {
    }

    internal static unsafe int QuickListOnNotify(CQuickList* list, tagNMHDR* header, long* result) {
        return 0;
    }
}
