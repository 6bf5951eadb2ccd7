// Stand-in for MFC and ATL, and for the STL containers the module uses: the classes and the
// base-class steps that the module calls, over the window and GDI tables of Win32.cs.
using System;
using System.Collections.Generic;

internal struct CObject { }

internal unsafe struct CWnd {
    internal CObject Base;
    internal HWND__* m_hWnd;
}

internal unsafe struct CDialog {
    internal CWnd Base;
    internal uint m_nIDTemplate;
    internal CWnd* m_pParentWnd;
    internal int m_nModalResult;
}

internal struct CPropertyPage {
    internal CDialog Base;
    internal uint m_nIDCaption;
    internal uint m_dwSize;
    internal int m_bFirstSetActive;
}

internal struct CPropertySheet {
    internal CWnd Base;
    internal int m_bStacked;
}

internal struct CListBox { internal CWnd Base; }
internal struct CCheckListBox { internal CListBox Base; }
internal struct CListCtrl { internal CWnd Base; }
internal struct CTreeCtrl { internal CWnd Base; }
internal struct CScrollBar { internal CWnd Base; }
internal struct CEdit { internal CWnd Base; }

internal unsafe struct CDC {
    internal HDC__* m_hDC;
}

internal unsafe struct CGdiObject {
    internal CObject Base;
    internal void* m_hObject;
}

internal struct CPen { internal CGdiObject Base; }
internal struct CFont { internal CGdiObject Base; }
internal struct CBrush { internal CGdiObject Base; }
internal struct CPalette { internal CGdiObject Base; }
internal struct CBitmap { internal CGdiObject Base; }

internal unsafe struct CMenu {
    internal CObject Base;
    internal HMENU__* m_hMenu;
}

// An archive that loads from a memory buffer: the next byte to read and the end of the data.
internal unsafe struct CArchive {
    internal byte* m_lpBufCur;
    internal byte* m_lpBufMax;
}

internal unsafe struct CPtrArray {
    internal void* m_pData;
    internal long m_nSize;
    internal long m_nMaxSize;
    internal long m_nGrowBy;
}

internal struct CWordArray { internal CPtrArray Base; }
internal struct CByteArray { internal CPtrArray Base; }

internal struct CRuntimeClass { }
internal struct AFX_MSGMAP { }
internal struct CDataExchange { }
internal struct CStringList { }
internal struct CSyncObject { }
internal struct CWinApp { }

internal struct CRect { internal tagRECT Base; }

internal struct CPoint {
    internal int x;
    internal int y;
}

internal sealed class CMemoryException : Exception { }
internal sealed class CInvalidArgException : Exception { }

internal sealed class CArchiveException : Exception {
    internal readonly int m_cause;

    internal CArchiveException(int cause) {
        m_cause = cause;
    }
}

namespace ATL {
    // A string whose data is a block from @new that the string owns.
    internal unsafe struct CSimpleStringT {
        internal char* m_pszData;
    }

    internal struct CStringT { internal CSimpleStringT Base; }

    internal struct CTime {
        internal long m_time;
    }

    internal struct CTimeSpan {
        internal long m_timeSpan;
    }
}

namespace std {
    // A vector: its first element, one past its last element, and the end of its storage.
    internal unsafe struct vector<T> where T : unmanaged {
        internal T* _Myfirst;
        internal T* _Mylast;
        internal T* _Myend;
    }

    internal unsafe struct ahe {
        internal void* _Ptr;
    }

    internal struct buh { }
}

internal unsafe partial class Module1
{
    private static readonly Dictionary<string, IntPtr> staticRecords = new Dictionary<string, IntPtr>();
    private static readonly Dictionary<long, IntPtr> handleWrappers = new Dictionary<long, IntPtr>();
    private static HINSTANCE__* moduleInstance;

    // The one static record (runtime class, message map) that the named getter returns.
    internal static void* StaticRecord(string getter) {
        // Unlike MFC, whose getters return a filled-in CRuntimeClass or message map, every getter
        // here gets an 8-byte block of zeros, one block per getter name.
        if (!staticRecords.TryGetValue(getter, out IntPtr record)) {
            record = (IntPtr)@new(8ul);
            *(long*)record = 0L;
            staticRecords[getter] = record;
        }
        return (void*)record;
    }

    // The one wrapper object of a handle, made on first request, as MFC's handle maps keep them.
    private static void* Wrapper(long handle, int size) {
        if (handle == 0L) {
            return null;
        }
        if (!handleWrappers.TryGetValue(handle, out IntPtr wrapper)) {
            wrapper = (IntPtr)@new((ulong)size);
            handleWrappers[handle] = wrapper;
        }
        return (void*)wrapper;
    }

    internal static void AfxThrowMemoryException() {
        throw new CMemoryException();
    }

    internal static void AfxThrowInvalidArgException() {
        throw new CInvalidArgException();
    }

    internal static void AfxThrowArchiveException(int cause, char* fileName) {
        throw new CArchiveException(cause);
    }

    internal static HINSTANCE__* AfxFindResourceHandle(char* name, char* type) {
        // MFC searches its resource modules for the name and type; this stub ignores both and
        // always returns the one handle it made on the first call.
        if (moduleInstance == null) {
            moduleInstance = (HINSTANCE__*)NewHandle();
        }
        return moduleInstance;
    }

    internal static long Default(CWnd* wnd) {
        // Always 0 here; MFC's CWnd::Default passes the current message on to the default window
        // procedure.
        return 0L;
    }

    internal static CWnd* FromHandle(HWND__* hwnd) {
        CWnd* wnd = (CWnd*)Wrapper((long)hwnd, sizeof(CWnd));
        if (wnd != null) {
            wnd->m_hWnd = hwnd;
        }
        return wnd;
    }

    internal static CWnd* GetDlgItem(CWnd* wnd, int id) {
        for (HWND__* child = GetWindow(wnd->m_hWnd, 5u); child != null; child = GetWindow(child, 2u)) {
            if (Window(child).Id == id) {
                return FromHandle(child);
            }
        }
        return null;
    }

    private static bool SetStyle(CWnd* wnd, uint remove, uint add) {
        HostWindow window = Window(wnd->m_hWnd);
        uint before = window.Style;
        window.Style = before & ~remove | add;
        return window.Style != before;
    }

    internal static int EnableWindow(CWnd* wnd, int enable) {
        int wasDisabled = IsWindowEnabled(wnd) == 0 ? 1 : 0;
        SetStyle(wnd, enable != 0 ? WS_DISABLED : 0u, enable != 0 ? 0u : WS_DISABLED);
        return wasDisabled;
    }

    internal static int IsWindowEnabled(CWnd* wnd) {
        return (Window(wnd->m_hWnd).Style & WS_DISABLED) == 0u ? 1 : 0;
    }

    internal static int ShowWindow(CWnd* wnd, int showCommand) {
        int wasVisible = (Window(wnd->m_hWnd).Style & WS_VISIBLE) != 0u ? 1 : 0;
        SetStyle(wnd, showCommand != 0 ? 0u : WS_VISIBLE, showCommand != 0 ? WS_VISIBLE : 0u);
        return wasVisible;
    }

    internal static int ModifyStyle(CWnd* wnd, uint remove, uint add, uint flags) {
        // The flags argument is ignored here; MFC uses it to call SetWindowPos after a style
        // change.
        return SetStyle(wnd, remove, add) ? 1 : 0;
    }

    internal static void CheckRadioButton(CWnd* wnd, int firstId, int lastId, int checkId) {
        for (int id = firstId; id <= lastId; id++) {
            CWnd* control = GetDlgItem(wnd, id);
            if (control != null) {
                Window(control->m_hWnd).Check = id == checkId ? 1 : 0;
            }
        }
    }

    internal static void PreSubclassWindow(CWnd* wnd) {
    }

    internal static void ButtonPreSubclassWindow(CWnd* wnd) {
    }

    internal static void OnKillFocus(CWnd* wnd, CWnd* other) {
        Default(wnd);
    }

    internal static void OnVScroll(CWnd* wnd, uint code, uint position, CScrollBar* scrollBar) {
        Default(wnd);
    }

    internal static void OnHScroll(CWnd* wnd, uint code, uint position, CScrollBar* scrollBar) {
        Default(wnd);
    }

    internal static long WindowProc(CWnd* wnd, uint message, ulong wParam, long lParam) {
        // DefWindowProc: nothing here handles a message, so its result is 0.
        return 0L;
    }

    internal static int OnInitDialog(CWnd* wnd) {
        // Returns TRUE without running the dialog-init data and the UpdateData(FALSE) that
        // CDialog::OnInitDialog runs first.
        return 1;
    }

    internal static void OnCancel(CDialog* dialog) {
        // Stands in for MFC's EndDialog(IDCANCEL): the result is stored and the window hidden, but
        // no modal loop is ended.
        dialog->m_nModalResult = 2;
        if (dialog->Base.m_hWnd != null) {
            ShowWindow((CWnd*)dialog, 0);
        }
    }

    internal static int OnSetActive(CPropertyPage* page) {
        // MFC calls UpdateData(FALSE) on every activation after the first; this stub only clears
        // the first-activation flag.
        page->m_bFirstSetActive = 0;
        return 1;
    }

    internal static void EnableStackedTabs(CPropertySheet* sheet, int stacked) {
        sheet->m_bStacked = stacked;
    }

    internal static void ResetContent(CListBox* list) {
        Window(list->Base.m_hWnd).Items.Clear();
    }

    internal static int InsertItem(CListCtrl* list, uint mask, int item, char* text, uint state, uint stateMask, int image, long data) {
        List<HostItem> items = Window(list->Base.m_hWnd).Items;
        int index = Math.Max(0, Math.Min(item, items.Count));
        items.Insert(index, new HostItem { Text = Text(text), Data = data });
        return index;
    }

    internal static int SetItem(CListCtrl* list, int item, int subItem, uint mask, long text, int image, uint state, uint stateMask, long data) {
        // Only the data bit of the mask (4) is applied here, as in the tree overload below; text,
        // image and state are ignored, while MFC passes them all to the control.
        List<HostItem> items = Window(list->Base.m_hWnd).Items;
        if (item < 0 || item >= items.Count) {
            return 0;
        }
        if ((mask & 4u) != 0u) {
            items[item].Data = data;
        }
        return 1;
    }

    internal static int SetItem(CTreeCtrl* tree, _TREEITEM* item, uint mask, long text, int image, int selectedImage, uint state, uint stateMask, long data) {
        if (item == null) {
            return 0;
        }
        if ((mask & 4u) != 0u) {
            treeItems[(long)item].Data = data;
        }
        return 1;
    }

    internal static void FillSolidRect(CDC* dc, tagRECT* rect, uint color) {
        // Only the background colour is recorded; MFC also fills the rectangle with that colour,
        // so nothing is drawn here.
        gdiObjects[(long)dc->m_hDC].BkColor = color;
    }

    internal static int Attach(CGdiObject* gdiObject, void* handle) {
        if (handle == null) {
            return 0;
        }
        gdiObject->m_hObject = handle;
        return 1;
    }

    internal static CGdiObject* FromHandle(void* handle) {
        CGdiObject* wrapper = (CGdiObject*)Wrapper((long)handle, sizeof(CGdiObject));
        if (wrapper != null) {
            wrapper->m_hObject = handle;
        }
        return wrapper;
    }

    internal static int Attach(CMenu* menu, HMENU__* handle) {
        if (handle == null) {
            return 0;
        }
        menu->m_hMenu = handle;
        return 1;
    }

    internal static uint Read(CArchive* archive, void* buffer, uint count) {
        uint copied = (uint)Math.Min(count, archive->m_lpBufMax - archive->m_lpBufCur);
        Buffer.MemoryCopy(archive->m_lpBufCur, buffer, copied, copied);
        archive->m_lpBufCur += copied;
        return copied;
    }

    // SetSize as the module calls it, with newSize 0: the data is freed; growBy -1 keeps the step.
    internal static void SetSize(CPtrArray* array, long newSize, long growBy) {
        delete(array->m_pData);
        array->m_pData = null;
        array->m_nSize = 0L;
        array->m_nMaxSize = 0L;
        if (growBy != -1L) {
            array->m_nGrowBy = growBy;
        }
    }

    internal static void SetSize(CWordArray* array, long newSize, long growBy) {
        SetSize((CPtrArray*)array, newSize, growBy);
    }

    internal static void DestroyByteArray(CByteArray* array) {
        SetSize((CPtrArray*)array, 0L, -1L);
    }

    internal static int Compare(ATL.CStringT* text, char* other) {
        return Math.Sign(string.CompareOrdinal(Text(text->Base.m_pszData), Text(other)));
    }

    internal static char* GetString(ATL.CSimpleStringT* text) {
        return text->m_pszData;
    }

    internal static void Empty(ATL.CSimpleStringT* text) {
        delete(text->m_pszData);
        text->m_pszData = (char*)@new(2ul);
        *text->m_pszData = '\0';
    }

    internal static CRuntimeClass* akbt() => (CRuntimeClass*)StaticRecord(nameof(akbt));
    internal static CRuntimeClass* akbx() => (CRuntimeClass*)StaticRecord(nameof(akbx));
    internal static CRuntimeClass* akdi() => (CRuntimeClass*)StaticRecord(nameof(akdi));
    internal static CRuntimeClass* akdp() => (CRuntimeClass*)StaticRecord(nameof(akdp));
    internal static CRuntimeClass* ajzc() => (CRuntimeClass*)StaticRecord(nameof(ajzc));
    internal static CRuntimeClass* akjc() => (CRuntimeClass*)StaticRecord(nameof(akjc));
    internal static CRuntimeClass* akjp() => (CRuntimeClass*)StaticRecord(nameof(akjp));
    internal static CRuntimeClass* akjq() => (CRuntimeClass*)StaticRecord(nameof(akjq));
    internal static CRuntimeClass* akjv() => (CRuntimeClass*)StaticRecord(nameof(akjv));
}
