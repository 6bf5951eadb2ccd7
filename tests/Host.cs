using Xunit;

// The windows share one table, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Makes windows as the host program would: dialogs from their layouts, plain windows by hand.
internal static unsafe class Host
{
    internal static HWND__* Dialog(string layout) {
        fixed (char* name = layout) {
            return Module1.CreateDialogParamW(null, name, null, null, 0L);
        }
    }

    internal static HWND__* Window(HWND__* parent = null, int id = 0, uint style = Module1.WS_VISIBLE) {
        return Module1.CreateWindowExW(0u, null, null, style, 0, 0, 0, 0, parent, (HMENU__*)id, null, null);
    }

    internal static HostWindow Control(HWND__* dialog, int id) {
        return Module1.Window(Module1.GetDlgItem(Module1.FromHandle(dialog), id)->m_hWnd);
    }

    internal static bool Enabled(HWND__* dialog, int id) {
        return (Control(dialog, id).Style & Module1.WS_DISABLED) == 0u;
    }
}
