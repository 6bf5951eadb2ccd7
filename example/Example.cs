// The host's part: creates Module1's objects and windows as the program that loads it would, calls
// its helpers, and prints one line per result.
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels.Ipc;

internal static unsafe class Example
{
    private static void Main() {
        // The returned pointer is cast to WlDialog*, and both printed fields are read through its
        // embedded CDialog base.
        WlDialog* dialog = (WlDialog*)Module1.CreateWlDialog();
        // A null parent prints "none". Any other value prints "set" rather than the address.
        Console.WriteLine($"WlDialog: template {dialog->Base.m_nIDTemplate}, parent {(dialog->Base.m_pParentWnd == null ? "none" : "set")}");
        WlPropPage* page = (WlPropPage*)Module1.CreatePropPage();
        Console.WriteLine($"WlPropPage: page size {page->Base.m_dwSize}");
        // Only whether CreateUserSheet returned a non-null pointer is printed.
        Console.WriteLine($"UserSheet: {(Module1.CreateUserSheet() != null ? "created" : "failed")}");

        // The dialog lives on the stack, zeroed. Only its window handle is filled in, on the
        // embedded window that the helpers' CWnd* cast reaches.
        ProfilesDlg profiles = default;
        // fixed pins the string so its character pointer stays valid while CreateDialogParamW
        // runs.
        fixed (char* template = "ProfilesDlg") {
            profiles.Base.Base.m_hWnd = Module1.CreateDialogParamW(null, template, null, null, 0L);
        }
        // bEnable 0 with mask 4112 disables controls 4197 and 4293 and leaves the other three as
        // they were.
        Module1.ProfilesDlgSetFlaggedButtons(&profiles, 0, 16u | 4096u);
        // Each flag is queried on its own, because the getter reports only the first matching bit.
        foreach (uint flag in new[] { 1u, 16u, 256u, 65536u, 4096u }) {
            Console.WriteLine($"ProfilesDlg button of flag {flag}: {(Module1.ProfilesDlgGetFlaggedButton(&profiles, flag) != 0 ? "enabled" : "disabled")}");
        }

        // default leaves m_type at Bars, the zero value, so the printed sequence starts from
        // there.
        StatusGraphCtrl graph = default;
        for (int click = 1; click <= 3; click++) {
            Module1.StatusGraphToggleType(&graph, 0u, default);
            Console.WriteLine($"Status graph after click {click}: {graph.m_type}");
        }

        // The slot's address goes to AllocPtrHandle, and m_handle is read afterwards as a GCHandle
        // IntPtr.
        gcroot<IpcChannel> channelSlot;
        Module1.SetPtrHandleIpcChannel(Module1.AllocPtrHandle(&channelSlot), new IpcChannel());
        Console.WriteLine($"Channel slot holds: {GCHandle.FromIntPtr((IntPtr)channelSlot.m_handle).Target.GetType().Name}");
        gcroot<WLRemoting.IServerAppObject> serverSlot;
        Module1.SetServerAppHandleTarget(Module1.AllocServerAppHandle(&serverSlot), new WLRemoting.ServerAppObject());
        Console.WriteLine($"Server slot holds: {Module1.GetServerAppFromHandle(&serverSlot).GetType().Name}");
        // Both slots are freed only after their targets have been read.
        Module1.FreePtrHandle(&channelSlot);
        Module1.FreeServerAppHandle(&serverSlot);

        WlPropSheet sheet = default;
        sheet.Base.Base.m_hWnd = Module1.CreateWindowExW(0u, null, null, Module1.WS_VISIBLE, 0, 0, 400, 300, null, null, null, null);
        Module1.PropSheetPostDefaultCommand(&sheet);
        tagMSG message;
        // A 0 to 0 message range means no filter, so the first queued message for this window is
        // taken.
        Module1.PeekMessageW(&message, sheet.Base.Base.m_hWnd, 0u, 0u, 1u);
        Console.WriteLine($"Sheet queue: message 0x{message.message:X4}, command {message.wParam}");
    }
}
