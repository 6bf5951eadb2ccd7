// Stand-in for USER32 and GDI32, which do not exist here: windows and GDI objects are records in
// two tables, and a handle is the key of its record.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

internal struct HWND__ { }
internal struct HDC__ { }
internal struct HFONT__ { }
internal struct HBRUSH__ { }
internal struct HICON__ { }
internal struct HMENU__ { }
internal struct HPEN__ { }
internal struct HPALETTE__ { }
internal struct HBITMAP__ { }
internal struct HINSTANCE__ { }
internal struct _TREEITEM { }

internal struct tagRECT {
    internal int left;
    internal int top;
    internal int right;
    internal int bottom;
}

internal struct tagPOINT {
    internal int x;
    internal int y;
}

internal struct tagNMHDR { }
internal struct tagCREATESTRUCTW { }
internal struct tagCOPYDATASTRUCT { }

internal struct tagLOGFONTW {
    internal int lfHeight;
    internal int lfWidth;
}

internal struct tagLOGPALETTE {
    internal ushort palVersion;
    internal ushort palNumEntries;
}

internal struct tagTEXTMETRICW {
    internal int tmHeight;
    internal int tmAveCharWidth;
}

internal unsafe struct tagMSG {
    internal HWND__* hwnd;
    internal uint message;
    internal ulong wParam;
    internal long lParam;
}

// An item of a list, combo, list-box or tree window.
internal sealed class HostItem {
    internal string Text;
    internal long Data;
}

// A window: the rectangle is kept in screen coordinates for every window.
internal sealed class HostWindow {
    internal long Parent;
    internal int Id;
    internal uint Style;
    internal int Check;
    internal string ClassName;
    internal string Text;
    internal tagRECT Rect;
    internal readonly List<tagMSG> Messages = new List<tagMSG>();
    internal readonly List<HostItem> Items = new List<HostItem>();
}

// A GDI object: the LOG structure that made it; a DC keeps its selected font and background colour.
internal sealed class GdiRecord {
    internal byte[] Log;
    internal long Font;
    internal uint BkColor;
}

internal unsafe partial class Module1
{
    internal const uint WS_DISABLED = 0x08000000u;
    internal const uint WS_VISIBLE = 0x10000000u;
    internal const uint WS_CHILD = 0x40000000u;

    private static long lastHandle;
    internal static readonly SortedDictionary<long, HostWindow> windows = new SortedDictionary<long, HostWindow>();
    internal static readonly Dictionary<long, GdiRecord> gdiObjects = new Dictionary<long, GdiRecord>();
    internal static readonly Dictionary<long, HostItem> treeItems = new Dictionary<long, HostItem>();
    private static long focus;

    internal static long NewHandle() {
        return ++lastHandle;
    }

    internal static HostWindow Window(HWND__* hwnd) {
        return windows[(long)hwnd];
    }

    private static string Text(char* text) {
        return text == null ? null : new string(text);
    }

    internal static HWND__* CreateWindowExW(uint exStyle, char* className, char* windowName, uint style, int x, int y, int width, int height, HWND__* parent, HMENU__* menu, HINSTANCE__* instance, void* param) {
        long handle = NewHandle();
        windows[handle] = new HostWindow {
            Parent = (long)parent, Id = (int)(long)menu, Style = style, ClassName = Text(className), Text = Text(windowName),
            Rect = new tagRECT { left = x, top = y, right = x + width, bottom = y + height }
        };
        return (HWND__*)handle;
    }

    /// <summary>
    /// Only the ids in the layout are made, each as a visible Button child with an empty rectangle;
    /// the dialog procedure and init parameter are ignored, whereas Windows builds every control
    /// from the template and sends WM_INITDIALOG.
    /// </summary>
    internal static HWND__* CreateDialogParamW(HINSTANCE__* instance, char* templateName, HWND__* parent, void* dialogProc, long initParam) {
        if (!Resources.DialogLayouts.TryGetValue(Text(templateName), out int[] controlIds)) {
            return null;
        }
        fixed (char* dialogClass = "#32770", buttonClass = "Button") {
            HWND__* dialog = CreateWindowExW(0u, dialogClass, templateName, WS_VISIBLE, 0, 0, 0, 0, parent, null, instance, null);
            foreach (int id in controlIds) {
                CreateWindowExW(0u, buttonClass, null, WS_CHILD | WS_VISIBLE, 0, 0, 0, 0, dialog, (HMENU__*)id, instance, null);
            }
            return dialog;
        }
    }

    /// <summary>
    /// Command 5 (GW_CHILD) gives the first child in handle order; every other command acts as
    /// GW_HWNDNEXT, unlike Windows, which also handles GW_HWNDFIRST, GW_HWNDLAST, GW_HWNDPREV and
    /// GW_OWNER in Z order.
    /// </summary>
    internal static HWND__* GetWindow(HWND__* hwnd, uint command) {
        long parent = command == 5u ? (long)hwnd : Window(hwnd).Parent;
        long after = command == 5u ? 0L : (long)hwnd;
        foreach (KeyValuePair<long, HostWindow> entry in windows) {
            if (entry.Key > after && entry.Value.Parent == parent) {
                return (HWND__*)entry.Key;
            }
        }
        return null;
    }

    internal static HWND__* FindWindowW(char* className, char* windowName) {
        foreach (KeyValuePair<long, HostWindow> entry in windows) {
            HostWindow window = entry.Value;
            if (window.Parent == 0L && (className == null || window.ClassName == Text(className)) && (windowName == null || window.Text == Text(windowName))) {
                return (HWND__*)entry.Key;
            }
        }
        return null;
    }

    internal static HWND__* WindowFromPoint(tagPOINT point) {
        long found = 0L;
        // Children come after their parent in the table, so the last hit is the deepest window.
        foreach (KeyValuePair<long, HostWindow> entry in windows) {
            HostWindow window = entry.Value;
            tagRECT rect = window.Rect;
            if ((window.Style & WS_VISIBLE) != 0u && (window.Parent == 0L || window.Parent == found) && PtInRect(&rect, point) != 0) {
                found = entry.Key;
            }
        }
        return (HWND__*)found;
    }

    /// <summary>
    /// Only the handle is stored: no WM_KILLFOCUS or WM_SETFOCUS is sent, as Windows would.
    /// </summary>
    internal static HWND__* SetFocus(HWND__* hwnd) {
        HWND__* previous = (HWND__*)focus;
        focus = (long)hwnd;
        return previous;
    }

    internal static HWND__* GetFocus() {
        return (HWND__*)focus;
    }

    internal static int PostMessageW(HWND__* hwnd, uint message, ulong wParam, long lParam) {
        Window(hwnd).Messages.Add(new tagMSG { hwnd = hwnd, message = message, wParam = wParam, lParam = lParam });
        return 1;
    }

    /// <summary>
    /// A null window throws here, where Windows reads from any window of the thread.
    /// </summary>
    internal static int PeekMessageW(tagMSG* message, HWND__* hwnd, uint filterMin, uint filterMax, uint remove) {
        List<tagMSG> queue = Window(hwnd).Messages;
        int index = queue.FindIndex(m => filterMin == 0u && filterMax == 0u || m.message >= filterMin && m.message <= filterMax);
        if (index < 0) {
            return 0;
        }
        *message = queue[index];
        if ((remove & 1u) != 0u) {
            queue.RemoveAt(index);
        }
        return 1;
    }

    internal static int SetRect(tagRECT* rect, int left, int top, int right, int bottom) {
        *rect = new tagRECT { left = left, top = top, right = right, bottom = bottom };
        return 1;
    }

    internal static int CopyRect(tagRECT* destination, tagRECT* source) {
        *destination = *source;
        return 1;
    }

    internal static int InflateRect(tagRECT* rect, int x, int y) {
        return SetRect(rect, rect->left - x, rect->top - y, rect->right + x, rect->bottom + y);
    }

    internal static int OffsetRect(tagRECT* rect, int x, int y) {
        return SetRect(rect, rect->left + x, rect->top + y, rect->right + x, rect->bottom + y);
    }

    internal static int PtInRect(tagRECT* rect, tagPOINT point) {
        return point.x >= rect->left && point.x < rect->right && point.y >= rect->top && point.y < rect->bottom ? 1 : 0;
    }

    private static bool IsRectEmpty(tagRECT* rect) {
        return rect->left >= rect->right || rect->top >= rect->bottom;
    }

    internal static int UnionRect(tagRECT* destination, tagRECT* first, tagRECT* second) {
        tagRECT a = *first, b = *second;
        if (IsRectEmpty(&a)) {
            a = b;
        } else if (!IsRectEmpty(&b)) {
            SetRect(&a, Math.Min(a.left, b.left), Math.Min(a.top, b.top), Math.Max(a.right, b.right), Math.Max(a.bottom, b.bottom));
        }
        *destination = a;
        if (IsRectEmpty(&a)) {
            *destination = default;
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// The code page, flags, default character and used-default flag are ignored, and no last error
    /// is set on a short buffer.
    /// </summary>
    internal static int WideCharToMultiByte(uint codePage, uint flags, char* wide, int wideCount, sbyte* multiByte, int multiByteSize, sbyte* defaultChar, int* usedDefault) {
        // The module passes only CP_THREAD_ACP (3), the thread's ANSI code page.
        string text = wideCount == -1 ? new string(wide) + "\0" : new string(wide, 0, wideCount);
        byte[] bytes = Encoding.Default.GetBytes(text);
        if (multiByteSize == 0) {
            return bytes.Length;
        }
        if (multiByteSize < bytes.Length) {
            return 0;
        }
        Marshal.Copy(bytes, 0, (IntPtr)multiByte, bytes.Length);
        return bytes.Length;
    }

    private static void* NewGdiObject(void* log, int size) {
        long handle = NewHandle();
        GdiRecord record = new GdiRecord { Log = new byte[size] };
        if (size > 0) {
            Marshal.Copy((IntPtr)log, record.Log, 0, size);
        }
        gdiObjects[handle] = record;
        return (void*)handle;
    }

    internal static HPEN__* CreatePen(int style, int width, uint color) {
        // LOGPEN: style, width as a point, colour.
        int* logPen = stackalloc int[] { style, width, 0, (int)color };
        return (HPEN__*)NewGdiObject(logPen, 16);
    }

    internal static HPALETTE__* CreatePalette(tagLOGPALETTE* logPalette) {
        return (HPALETTE__*)NewGdiObject(logPalette, sizeof(tagLOGPALETTE) + 4 * logPalette->palNumEntries);
    }

    internal static HFONT__* CreateFontIndirectW(tagLOGFONTW* logFont) {
        return (HFONT__*)NewGdiObject(logFont, sizeof(tagLOGFONTW));
    }

    internal static HMENU__* CreatePopupMenu() {
        return (HMENU__*)NewGdiObject(null, 0);
    }

    /// <summary>
    /// A new DC with no font is made on each call, where Windows selects the system font;
    /// GetTextMetricsW then reports zeros.
    /// </summary>
    internal static HDC__* GetDC(HWND__* hwnd) {
        return (HDC__*)NewGdiObject(null, 0);
    }

    /// <summary>
    /// Every handle is taken as the font, where Windows replaces, and returns, the object of the
    /// handle's own type.
    /// </summary>
    internal static void* SelectObject(HDC__* hdc, void* handle) {
        GdiRecord dc = gdiObjects[(long)hdc];
        long previous = dc.Font;
        dc.Font = (long)handle;
        return (void*)previous;
    }

    internal static int GetObjectW(void* handle, int size, void* buffer) {
        if (!gdiObjects.TryGetValue((long)handle, out GdiRecord record)) {
            return 0;
        }
        if (buffer == null) {
            return record.Log.Length;
        }
        int count = Math.Min(size, record.Log.Length);
        Marshal.Copy(record.Log, 0, (IntPtr)buffer, count);
        return count;
    }

    internal static int GetTextMetricsW(HDC__* hdc, tagTEXTMETRICW* metrics) {
        if (!gdiObjects.TryGetValue((long)hdc, out GdiRecord dc)) {
            return 0;
        }
        tagLOGFONTW font = default;
        GetObjectW((void*)dc.Font, sizeof(tagLOGFONTW), &font);
        metrics->tmHeight = Math.Abs(font.lfHeight);
        metrics->tmAveCharWidth = font.lfWidth;
        return 1;
    }

    /// <summary>
    /// Always null; Windows loads the resource.
    /// </summary>
    internal static HBITMAP__* LoadBitmapW(HINSTANCE__* instance, char* name) {
        return null;
    }

    internal static HICON__* LoadCursorW(HINSTANCE__* instance, char* name) {
        return null;
    }
}
