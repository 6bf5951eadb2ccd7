using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels.Ipc;
using Xunit;

public unsafe class CoreTests
{
    private static object Target(long handle) => GCHandle.FromIntPtr((IntPtr)handle).Target;

    [Fact]
    public void SlotsHoldTheirTargetsUntilFreed() {
        awp channelSlot;
        Module1.AllocPtrHandle(&channelSlot);
        Assert.Null(Target(channelSlot.m_handle));
        IpcChannel channel = new IpcChannel();
        Module1.SetPtrHandleIpcChannel(&channelSlot, channel);
        Assert.Same(channel, Target(channelSlot.m_handle));
        Module1.SetPtrHandleIpcChannel(&channelSlot, null);
        Assert.Null(Target(channelSlot.m_handle));
        Module1.FreePtrHandle(&channelSlot);
        Assert.Equal(0L, channelSlot.m_handle);

        fz serverSlot;
        Module1.AllocServerAppHandle(&serverSlot);
        Assert.Null(Module1.GetServerAppHandleTarget(&serverSlot));
        WLRemoting.ServerAppObject server = new WLRemoting.ServerAppObject();
        Module1.SetServerAppHandleTarget(&serverSlot, server);
        Assert.Same(server, Module1.GetServerAppHandleTarget(&serverSlot));
        Assert.Same(server, Module1.GetServerAppFromHandle(&serverSlot));
        Module1.FreeServerAppHandle(&serverSlot);
        Assert.Equal(0L, serverSlot.m_handle);

        awq adapterSlot;
        Module1.AllocAdapterHandle(&adapterSlot);
        Assert.Null(Module1.GetAdapterHandleTargetChecked(&adapterSlot));
        WLRemoting.AdapterObject adapter = new WLRemoting.AdapterObject();
        Module1.SetAdapterHandleTarget(&adapterSlot, adapter);
        Assert.Same(adapter, Module1.GetAdapterHandleTarget(&adapterSlot));
        Assert.Same(adapter, Module1.GetAdapterHandleTargetChecked(&adapterSlot));
        Module1.FreeAdapterHandle(&adapterSlot);
        Assert.Equal(0L, adapterSlot.m_handle);

        awr eventSlot;
        Module1.AllocEventHandlerHandle(&eventSlot);
        RemoteEventHandler handler = new RemoteEventHandler();
        Module1.SetEventHandlerHandleTarget(&eventSlot, handler);
        Assert.Same(handler, Module1.GetEventHandlerHandleTarget(&eventSlot));
        Module1.FreeEventHandlerHandle(&eventSlot);
        Assert.Equal(0L, eventSlot.m_handle);
        Module1.UninitializeRemotingClient();
    }

    [Fact]
    public void SlotGetThrowsOnATargetOfAnotherType() {
        fz* serverSlot = stackalloc fz[1];
        awq* adapterSlot = stackalloc awq[1];
        awr* eventSlot = stackalloc awr[1];
        Module1.AllocServerAppHandle(serverSlot);
        Module1.AllocAdapterHandle(adapterSlot);
        Module1.AllocEventHandlerHandle(eventSlot);
        foreach (long handle in new[] { serverSlot->m_handle, adapterSlot->m_handle, eventSlot->m_handle }) {
            GCHandle slot = GCHandle.FromIntPtr((IntPtr)handle);
            slot.Target = "not a remoting object";
        }
        Assert.Throws<InvalidCastException>(() => Module1.GetServerAppFromHandle(serverSlot));
        Assert.Throws<InvalidCastException>(() => Module1.GetServerAppHandleTarget(serverSlot));
        Assert.Throws<InvalidCastException>(() => Module1.GetAdapterHandleTarget(adapterSlot));
        Assert.Throws<InvalidCastException>(() => Module1.GetAdapterHandleTargetChecked(adapterSlot));
        Assert.Throws<InvalidCastException>(() => Module1.GetEventHandlerHandleTarget(eventSlot));
    }

    [Fact]
    public void SheetGivesItsSessionAdapter() {
        Session session;
        Module1.AllocAdapterHandle(&session.m_adapter);
        WLRemoting.AdapterObject adapter = new WLRemoting.AdapterObject();
        Module1.SetAdapterHandleTarget(&session.m_adapter, adapter);
        WlPropSheet sheet = new WlPropSheet { m_pSession = &session };
        Assert.Same(adapter, Module1.GetPropSheetSessionAdapter(&sheet));
        sheet.m_pSession = null;
        Assert.Null(Module1.GetPropSheetSessionAdapter(&sheet));
        Module1.FreeAdapterHandle(&session.m_adapter);
    }

    [Fact]
    public void CheckedMemoryOperations() {
        byte* bytes = stackalloc byte[] { 1, 2, 3, 4, 5, 6 };
        byte* copy = stackalloc byte[6];
        Module1.CopyMemoryChecked(copy, 6ul, bytes, 6ul);
        Assert.Equal(6, copy[5]);
        Module1.MoveMemoryChecked(bytes + 1, 5ul, bytes, 5ul);
        Assert.Equal(new byte[] { 1, 1, 2, 3, 4, 5 }, new[] { bytes[0], bytes[1], bytes[2], bytes[3], bytes[4], bytes[5] });
        Assert.Throws<CInvalidArgException>(() => Module1.CopyMemoryChecked(copy, 2ul, bytes, 6ul));
        Assert.Throws<CInvalidArgException>(() => Module1.CopyMemoryChecked(copy, 6ul, null, 6ul));
        Assert.Throws<CInvalidArgException>(() => Module1.MoveMemoryChecked(copy, 2ul, bytes, 6ul));
    }

    [Fact]
    public void CrtErrorCodes() {
        Assert.Equal(0, Module1.AfxCrtErrorCheck(0));
        Assert.Equal(80, Module1.AfxCrtErrorCheck(80));
        Assert.Throws<CMemoryException>(() => Module1.AfxCrtErrorCheck(12));
        Assert.Throws<CInvalidArgException>(() => Module1.AfxCrtErrorCheck(22));
    }

    [Fact]
    public void ArchiveReadFillsTheBufferOrThrowsAtTheEnd() {
        byte* data = stackalloc byte[] { 7, 8, 9 };
        CArchive* archive = stackalloc CArchive[] { new CArchive { m_lpBufCur = data, m_lpBufMax = data + 3 } };
        byte* buffer = stackalloc byte[3];
        Module1.ArchiveReadChecked(archive, buffer, 2u);
        Assert.Equal(8, buffer[1]);
        CArchiveException error = Assert.Throws<CArchiveException>(() => Module1.ArchiveReadChecked(archive, buffer, 2u));
        Assert.Equal(3, error.m_cause);
    }

    [Fact]
    public void TimeValues() {
        ATL.CTime time;
        Module1.InitTimeToNow(&time);
        Assert.InRange(Module1.GetTimeTicks(&time), DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 1, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        Module1.InitTimeFromTicks(&time, 1234567L);
        Assert.Equal(1234567L, Module1.GetTimeTicks(&time));
        Assert.Equal(0L, Module1.GetTimeTicks(Module1.CTimeSetZero(&time)));
        ATL.CTimeSpan span;
        Assert.Equal(60L, Module1.InitTimeSpanFromTicks(&span, 60L)->m_timeSpan);
    }

    private static ATL.cj Text(string value) {
        return new ATL.cj { Base = new ATL.et { m_pszData = (char*)Marshal.StringToHGlobalUni(value) } };
    }

    [Fact]
    public void DeleteHelpersFreeOnlyWithFlagBit0() {
        DPTDisplayListCtrl.ColumnSpec* spec = (DPTDisplayListCtrl.ColumnSpec*)Module1.@new((ulong)sizeof(DPTDisplayListCtrl.ColumnSpec));
        spec->m_title = Text("Name");
        Assert.True(Module1.DeleteColumnSpec(spec, 0u) == spec);
        Assert.True(spec->m_title.Base.m_pszData == null);
        spec->m_title = Text("Again");
        Module1.DeleteColumnSpec(spec, 1u);

        ColSpecAdv* advanced = (ColSpecAdv*)Module1.@new((ulong)sizeof(ColSpecAdv));
        advanced->m_title = Text("Size");
        Assert.True(Module1.DeleteColSpecAdv(advanced, 2u) == advanced);
        Assert.True(advanced->m_title.Base.m_pszData == null);
        Module1.DeleteColSpecAdv(advanced, 1u);

        Assert.Equal(1L, Module1.UserSheetDeleteLParam(null, 0ul, 0L));
        Assert.Equal(1L, Module1.UserSheetDeleteLParam(null, 0ul, (long)Module1.@new(16ul)));
        Assert.Equal(1L, Module1.UserSheetHandleTrue(null, 0ul, 0L));

        IEEnumerator enumerator = default;
        enumerator.Base.Base.m_pData = Module1.@new(8ul);
        enumerator.Base.Base.m_nSize = 8L;
        Module1.ReleaseByteArrayEnum(&enumerator);
        Assert.True(enumerator.Base.Base.m_pData == null);
    }

    [Fact]
    public void ResetsEmptyEveryArray() {
        CPtrArray* array = stackalloc CPtrArray[1];
        void Check(Action reset) {
            *array = new CPtrArray { m_pData = Module1.@new(24ul), m_nSize = 3L, m_nMaxSize = 3L, m_nGrowBy = 4L };
            reset();
            Assert.True(array->m_pData == null);
            Assert.Equal(0L, array->m_nSize);
            Assert.Equal(4L, array->m_nGrowBy);
        }
        Check(() => Module1.ResetWordArray((CWordArray*)array));
        Check(() => Module1.ResetArrayG((OpaqueRecordAyg*)array));
        Check(() => Module1.ResetArrayH((OpaqueRecordAyh*)array));
        Check(() => Module1.ResetArrayK((OpaqueRecordAdk*)array));
        Check(() => Module1.ResetArrayW((OpaqueRecordSa*)array));
        Check(() => Module1.ResetArrayL((OpaqueRecordAdl*)array));
        Check(() => Module1.ResetArrayM((OpaqueRecordAdm*)array));
        Check(() => Module1.ResetArrayK2((OpaqueRecordAyk*)array));
        Check(() => Module1.ResetArrayT((OpaqueRecordBxt*)array));
        Check(() => Module1.PtrArrayRemoveAll(array));

        SUPPLICANT_INFO_t* records = stackalloc SUPPLICANT_INFO_t[2];
        std.ahc list = new std.ahc { _Myfirst = records, _Mylast = records + 2, _Myend = records + 2 };
        Module1.ClearSupplicantList(&list);
        Assert.True(list._Mylast == list._Myfirst);

        CListBox box = new CListBox { Base = new CWnd { m_hWnd = Host.Window() } };
        Module1.Window(box.Base.m_hWnd).Items.Add(new HostItem());
        Module1.CheckListBoxReset((CCheckListBox*)&box);
        Assert.Empty(Module1.Window(box.Base.m_hWnd).Items);
    }

    [Fact]
    public void SupplicantRecordsAre32BytesApart() {
        SUPPLICANT_INFO_t* records = stackalloc SUPPLICANT_INFO_t[4];
        std.ahc list = new std.ahc { _Myfirst = records, _Mylast = records + 4 };
        Assert.True(Module1.GetSupplicantInfoAt(&list, 3ul) == (byte*)records + 96);
    }

    [Fact]
    public void SwapsByteOrder() {
        Assert.Equal(0x44332211u, Module1.SwapUintBytes(0x11223344u));
    }

    [Fact]
    public void RectangleRules() {
        CRect rect;
        Module1.RectSetBounds(&rect, 0, 0, 10, 10);
        Module1.DeflateRectBy(&rect, 2, 1);
        Assert.Equal((2, 1, 8, 9), (rect.Base.left, rect.Base.top, rect.Base.right, rect.Base.bottom));
        Module1.InflateRectBy(&rect, 2, 1);
        Module1.OffsetRectBy(&rect, 5, -5);
        Assert.Equal((5, -5, 15, 5), (rect.Base.left, rect.Base.top, rect.Base.right, rect.Base.bottom));
        Assert.Equal(1, Module1.RectContainsPoint(&rect, new tagPOINT { x = 5, y = -5 }));
        Assert.Equal(0, Module1.RectContainsPoint(&rect, new tagPOINT { x = 15, y = 0 }));
        Assert.Equal(0, Module1.RectContainsPoint(&rect, new tagPOINT { x = 6, y = 5 }));

        tagRECT other = new tagRECT { left = 20, top = 0, right = 30, bottom = 30 };
        Module1.RectCopyFrom(&rect, &other);
        Assert.Equal(30, Module1.GetRectPointer(&rect)->bottom);
        tagRECT first = new tagRECT { left = 0, top = 0, right = 10, bottom = 10 };
        Assert.Equal(1, Module1.UnionRectWrapped(&rect, &first, &other));
        Assert.Equal((0, 0, 30, 30), (rect.Base.left, rect.Base.top, rect.Base.right, rect.Base.bottom));
        tagRECT empty = new tagRECT { left = -50, top = -50, right = -50, bottom = 40 };
        Assert.Equal(1, Module1.UnionRectWrapped(&rect, &empty, &first));
        Assert.Equal((0, 0, 10, 10), (rect.Base.left, rect.Base.top, rect.Base.right, rect.Base.bottom));
        Assert.Equal(0, Module1.UnionRectWrapped(&rect, &empty, &empty));
    }

    [Fact]
    public void TextConversionAndComparison() {
        sbyte* buffer = stackalloc sbyte[8];
        fixed (char* wide = "abc") {
            Assert.Equal(4, Module1.WideToMultiByteChecked(buffer, wide, 8u));
            Assert.Equal("abc", new string(buffer));
            Assert.Equal(4, Module1.WideToMultiByteChecked(null, wide, 0u));
            Assert.Equal(0, Module1.WideToMultiByteChecked(buffer, wide, 0u));
            Assert.Equal(0, Module1.WideToMultiByteChecked(buffer, wide, 2u));
        }
        ATL.cj first = Text("profile"), same = Text("profile"), other = Text("profiles");
        Assert.True(Module1.StringsAreEqual(&first, same.Base.m_pszData));
        Assert.False(Module1.StringsAreEqual(&first, other.Base.m_pszData));
        Assert.True(Module1.StringsEqual(&first, &same));
        Assert.False(Module1.StringsEqual(&first, &other));
        Assert.Equal(0, Module1.DiagsDumpToString(null, &first));
        Assert.Equal("", new string(first.Base.m_pszData));
    }

    private static readonly List<string> exitOrder = new List<string>();
    private static void FirstExit() => exitOrder.Add("first");
    private static void SecondExit() => exitOrder.Add("second");

    [Fact]
    public void ExitHandlersRunLastRegisteredFirst() {
        MethodInfo[] registers = typeof(Module1).GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(m => m.Name.StartsWith("RegisterAtexit")).ToArray();
        Assert.Equal(20, registers.Length);
        Module1._atexit_m(&FirstExit);
        foreach (MethodInfo register in registers) {
            register.Invoke(null, null);
        }
        Module1._atexit_m(&SecondExit);
        Module1.RunAtexitHandlers();
        Assert.Equal(new[] { "second", "first" }, exitOrder);
    }

    [Fact]
    public void ImageListEntryPointsAreNullOnlyWhenZero() {
        void* slot = null;
        Assert.True(Module1.IsImageListReplaceIconNull((CComCtlWrapper.ImageList_ReplaceIcon_Type*)&slot));
        Assert.True(Module1.IsImageListAddMaskedNull((CComCtlWrapper.ImageList_AddMasked_Type*)&slot));
        Assert.True(Module1.IsImageListSetBkColorNull((CComCtlWrapper.ImageList_SetBkColor_Type*)&slot));
        Assert.True(Module1.IsImageListGetBkColorNull((CComCtlWrapper.ImageList_GetBkColor_Type*)&slot));
        Assert.True(Module1.ImageListIconIsNull((CComCtlWrapper.ImageList_GetIcon_Type*)&slot));
        slot = (void*)0x100000000L;
        Assert.False(Module1.IsImageListReplaceIconNull((CComCtlWrapper.ImageList_ReplaceIcon_Type*)&slot));
        Assert.False(Module1.IsImageListAddMaskedNull((CComCtlWrapper.ImageList_AddMasked_Type*)&slot));
        Assert.False(Module1.IsImageListSetBkColorNull((CComCtlWrapper.ImageList_SetBkColor_Type*)&slot));
        Assert.False(Module1.IsImageListGetBkColorNull((CComCtlWrapper.ImageList_GetBkColor_Type*)&slot));
        Assert.False(Module1.ImageListIconIsNull((CComCtlWrapper.ImageList_GetIcon_Type*)&slot));
    }

    [Fact]
    public void EachGetterGivesItsOwnLastingRecord() {
        MethodInfo[] getters = typeof(Module1).GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(m => m.Name.EndsWith("MessageMap") || m.Name.Contains("RuntimeClass")).ToArray();
        Assert.Equal(100, getters.Length);
        Dictionary<string, long> records = getters.ToDictionary(m => m.Name, m => {
            object[] arguments = new object[m.GetParameters().Length];
            long record = (long)Pointer.Unbox(m.Invoke(null, arguments));
            Assert.NotEqual(0L, record);
            Assert.Equal(record, (long)Pointer.Unbox(m.Invoke(null, arguments)));
            return record;
        });
        Assert.Equal(59, records.Where(r => r.Key.EndsWith("MessageMap")).Select(r => r.Value).Distinct().Count());
        Assert.NotEqual(records["GetWndRuntimeClass"], records["GetCWndRuntimeClass"]);
    }
}
