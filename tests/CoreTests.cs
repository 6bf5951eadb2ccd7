/*
 * Xunit checks of Module1's helpers, each working on its own stack or @new memory: handle slots
 * that root managed remoting objects, the checked memory, archive and string helpers that turn
 * failures into MFC exceptions, rectangle and time wrappers, array resets, and the static records
 * and exit registrations. The tests call Module1 directly through a static using. Two of them find
 * their targets by reflection over Module1's non-public statics, so the counts they assert (20
 * registrations, 100 getters, 59 message maps) change whenever such a method is added or removed.
 * Some state is process-wide: the exit-handler list and the records cached per getter name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels.Ipc;
using Xunit;
using static Module1;

public unsafe class CoreTests
{
    /// <summary>
    /// A slot's m_handle is the IntPtr form of a GCHandle, so FromIntPtr gives the handle back and
    /// Target the object it roots.
    /// </summary>
    private static object Target(long handle) => GCHandle.FromIntPtr((IntPtr)handle).Target;

    [Fact]
    public void SlotsHoldTheirTargetsUntilFreed() {
        // Each slot kind goes through the same cycle: allocate an empty handle, set a target, read
        // it back as the very same instance, then free it, after which m_handle must read 0.
        gcroot<IpcChannel> channelSlot;
        AllocPtrHandle(&channelSlot);
        Assert.Null(Target(channelSlot.m_handle));
        IpcChannel channel = new IpcChannel();
        SetPtrHandleIpcChannel(&channelSlot, channel);
        Assert.Same(channel, Target(channelSlot.m_handle));
        // Setting null must clear the target without freeing the handle; the slot stays allocated
        // until FreePtrHandle.
        SetPtrHandleIpcChannel(&channelSlot, null);
        Assert.Null(Target(channelSlot.m_handle));
        FreePtrHandle(&channelSlot);
        Assert.Equal(0L, channelSlot.m_handle);

        gcroot<WLRemoting.IServerAppObject> serverSlot;
        AllocServerAppHandle(&serverSlot);
        Assert.Null(GetServerAppHandleTarget(&serverSlot));
        WLRemoting.ServerAppObject server = new WLRemoting.ServerAppObject();
        SetServerAppHandleTarget(&serverSlot, server);
        Assert.Same(server, GetServerAppHandleTarget(&serverSlot));
        Assert.Same(server, GetServerAppFromHandle(&serverSlot));
        FreeServerAppHandle(&serverSlot);
        Assert.Equal(0L, serverSlot.m_handle);

        gcroot<WLRemoting.IAdapterObject> adapterSlot;
        AllocAdapterHandle(&adapterSlot);
        // While the slot is empty the checked getter must give null rather than throw.
        Assert.Null(GetAdapterHandleTargetChecked(&adapterSlot));
        WLRemoting.AdapterObject adapter = new WLRemoting.AdapterObject();
        SetAdapterHandleTarget(&adapterSlot, adapter);
        Assert.Same(adapter, GetAdapterHandleTarget(&adapterSlot));
        Assert.Same(adapter, GetAdapterHandleTargetChecked(&adapterSlot));
        FreeAdapterHandle(&adapterSlot);
        Assert.Equal(0L, adapterSlot.m_handle);

        gcroot<RemoteEventHandler> eventSlot;
        AllocEventHandlerHandle(&eventSlot);
        RemoteEventHandler handler = new RemoteEventHandler();
        SetEventHandlerHandleTarget(&eventSlot, handler);
        Assert.Same(handler, GetEventHandlerHandleTarget(&eventSlot));
        FreeEventHandlerHandle(&eventSlot);
        Assert.Equal(0L, eventSlot.m_handle);
        UninitializeRemotingClient();
    }

    [Fact]
    public void SlotGetThrowsOnATargetOfAnotherType() {
        // stackalloc gives pointer variables that the lambdas below can capture; taking & of a
        // local that a lambda captures does not compile.
        gcroot<WLRemoting.IServerAppObject>* serverSlot = stackalloc gcroot<WLRemoting.IServerAppObject>[1];
        gcroot<WLRemoting.IAdapterObject>* adapterSlot = stackalloc gcroot<WLRemoting.IAdapterObject>[1];
        gcroot<RemoteEventHandler>* eventSlot = stackalloc gcroot<RemoteEventHandler>[1];
        AllocServerAppHandle(serverSlot);
        AllocAdapterHandle(adapterSlot);
        AllocEventHandlerHandle(eventSlot);
        // Each handle is retargeted straight to a string, so every typed getter must fail its cast
        // with InvalidCastException instead of returning null.
        foreach (long handle in new[] { serverSlot->m_handle, adapterSlot->m_handle, eventSlot->m_handle }) {
            GCHandle slot = GCHandle.FromIntPtr((IntPtr)handle);
            slot.Target = "not a remoting object";
        }
        Assert.Throws<InvalidCastException>(() => GetServerAppFromHandle(serverSlot));
        Assert.Throws<InvalidCastException>(() => GetServerAppHandleTarget(serverSlot));
        Assert.Throws<InvalidCastException>(() => GetAdapterHandleTarget(adapterSlot));
        Assert.Throws<InvalidCastException>(() => GetAdapterHandleTargetChecked(adapterSlot));
        Assert.Throws<InvalidCastException>(() => GetEventHandlerHandleTarget(eventSlot));
    }

    [Fact]
    public void SheetGivesItsSessionAdapter() {
        // The session lives on the stack and the sheet holds only its address; the adapter must be
        // read through m_pSession, and null must come back once that pointer is null.
        Session session;
        AllocAdapterHandle(&session.m_adapter);
        WLRemoting.AdapterObject adapter = new WLRemoting.AdapterObject();
        SetAdapterHandleTarget(&session.m_adapter, adapter);
        WlPropSheet sheet = new WlPropSheet { m_pSession = &session };
        Assert.Same(adapter, GetPropSheetSessionAdapter(&sheet));
        sheet.m_pSession = null;
        Assert.Null(GetPropSheetSessionAdapter(&sheet));
        FreeAdapterHandle(&session.m_adapter);
    }

    [Fact]
    public void CheckedMemoryOperations() {
        byte* bytes = stackalloc byte[] { 1, 2, 3, 4, 5, 6 };
        byte* copy = stackalloc byte[6];
        // Both buffers are 6 bytes; copying all 6 puts the value 6 into copy[5].
        CopyMemoryChecked(copy, 6ul, bytes, 6ul);
        Assert.Equal(6, copy[5]);
        // An overlapping move one byte up: {1,2,3,4,5,6} must become {1,1,2,3,4,5}, where a
        // forward byte-by-byte copy would give {1,1,1,1,1,1}.
        MoveMemoryChecked(bytes + 1, 5ul, bytes, 5ul);
        Assert.Equal(new byte[] { 1, 1, 2, 3, 4, 5 }, new[] { bytes[0], bytes[1], bytes[2], bytes[3], bytes[4], bytes[5] });
        // A 2-byte destination for 6 bytes and a null source must surface as CInvalidArgException,
        // not as a returned code.
        Assert.Throws<CInvalidArgException>(() => CopyMemoryChecked(copy, 2ul, bytes, 6ul));
        Assert.Throws<CInvalidArgException>(() => CopyMemoryChecked(copy, 6ul, null, 6ul));
        Assert.Throws<CInvalidArgException>(() => MoveMemoryChecked(copy, 2ul, bytes, 6ul));
    }

    [Fact]
    public void CrtErrorCodes() {
        // Codes the check does not map come back unchanged (0 and 80); 12 must throw
        // CMemoryException and 22 CInvalidArgException.
        Assert.Equal(0, AfxCrtErrorCheck(0));
        Assert.Equal(80, AfxCrtErrorCheck(80));
        Assert.Throws<CMemoryException>(() => AfxCrtErrorCheck(12));
        Assert.Throws<CInvalidArgException>(() => AfxCrtErrorCheck(22));
    }

    [Fact]
    public void ArchiveReadFillsTheBufferOrThrowsAtTheEnd() {
        byte* data = stackalloc byte[] { 7, 8, 9 };
        CArchive* archive = stackalloc CArchive[] { new CArchive { m_lpBufCur = data, m_lpBufMax = data + 3 } };
        byte* buffer = stackalloc byte[3];
        // The first read takes 7 and 8 and leaves one byte; the second asks for 2 but only 1
        // remains, so the checked read must throw with cause 3 rather than return a short count.
        ArchiveReadChecked(archive, buffer, 2u);
        Assert.Equal(8, buffer[1]);
        CArchiveException error = Assert.Throws<CArchiveException>(() => ArchiveReadChecked(archive, buffer, 2u));
        Assert.Equal(3, error.m_cause);
    }

    [Fact]
    public void TimeValues() {
        ATL.CTime time;
        InitTimeToNow(&time);
        // Both bounds are read after InitTimeToNow, so the lower bound allows for a second
        // boundary passing in between.
        Assert.InRange(GetTimeTicks(&time), DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 1, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        InitTimeFromTicks(&time, 1234567L);
        Assert.Equal(1234567L, GetTimeTicks(&time));
        // CTimeSetZero must return a pointer whose ticks read 0, so its result can be passed
        // straight on.
        Assert.Equal(0L, GetTimeTicks(CTimeSetZero(&time)));
        ATL.CTimeSpan span;
        Assert.Equal(60L, InitTimeSpanFromTicks(&span, 60L)->m_timeSpan);
    }

    private static ATL.CStringT Text(string value) {
        return new ATL.CStringT { Base = new ATL.CSimpleStringT { m_pszData = (char*)Marshal.StringToHGlobalUni(value) } };
    }

    [Fact]
    public void DeleteHelpersFreeOnlyWithFlagBit0() {
        // Bit 0 of the flag decides freeing: with 0 (and later 2) the helper only destroys the
        // title, leaving its pointer null, and returns the same block; with 1 it also frees the
        // block, so the block is not touched after that call.
        DPTDisplayListCtrl.ColumnSpec* spec = (DPTDisplayListCtrl.ColumnSpec*)@new((ulong)sizeof(DPTDisplayListCtrl.ColumnSpec));
        spec->m_title = Text("Name");
        Assert.True(DeleteColumnSpec(spec, 0u) == spec);
        Assert.True(spec->m_title.Base.m_pszData == null);
        // A fresh title, so the freeing call has a string to destroy.
        spec->m_title = Text("Again");
        DeleteColumnSpec(spec, 1u);

        ColSpecAdv* advanced = (ColSpecAdv*)@new((ulong)sizeof(ColSpecAdv));
        advanced->m_title = Text("Size");
        Assert.True(DeleteColSpecAdv(advanced, 2u) == advanced);
        Assert.True(advanced->m_title.Base.m_pszData == null);
        DeleteColSpecAdv(advanced, 1u);

        // A zero lParam and a real @new block must both give 1.
        Assert.Equal(1L, UserSheetDeleteLParam(null, 0ul, 0L));
        Assert.Equal(1L, UserSheetDeleteLParam(null, 0ul, (long)@new(16ul)));

        // An 8-byte array; releasing the enumerator must free its data and leave m_pData null.
        IEEnumerator enumerator = default;
        enumerator.Base.Base.m_pData = @new(8ul);
        enumerator.Base.Base.m_nSize = 8L;
        ReleaseByteArrayEnum(&enumerator);
        Assert.True(enumerator.Base.Base.m_pData == null);
    }

    [Fact]
    public void ResetsEmptyEveryArray() {
        // The same CPtrArray is cast to each reset's own record type, so each of those records is
        // expected to begin with the CPtrArray fields.
        CPtrArray* array = stackalloc CPtrArray[1];
        // Check refills the array each time with 24 bytes, 3 elements and a grow step of 4; after
        // a reset the data must be freed and the size 0, but the step must stay 4, since SetSize
        // with -1 keeps it.
        void Check(Action reset) {
            *array = new CPtrArray { m_pData = @new(24ul), m_nSize = 3L, m_nMaxSize = 3L, m_nGrowBy = 4L };
            reset();
            Assert.True(array->m_pData == null);
            Assert.Equal(0L, array->m_nSize);
            Assert.Equal(4L, array->m_nGrowBy);
        }
        Check(() => ResetWordArray((CWordArray*)array));
        Check(() => ResetArrayG((OpaqueRecordAyg*)array));
        Check(() => ResetArrayH((OpaqueRecordAyh*)array));
        Check(() => ResetArrayK((OpaqueRecordAdk*)array));
        Check(() => ResetArrayW((OpaqueRecordSa*)array));
        Check(() => ResetArrayL((OpaqueRecordAdl*)array));
        Check(() => ResetArrayM((OpaqueRecordAdm*)array));
        Check(() => ResetArrayK2((OpaqueRecordAyk*)array));
        Check(() => ResetArrayT((OpaqueRecordBxt*)array));
        Check(() => PtrArrayRemoveAll(array));

        // Clearing the two-record vector must move _Mylast back to _Myfirst; the records
        // themselves are stack memory.
        SUPPLICANT_INFO_t* records = stackalloc SUPPLICANT_INFO_t[2];
        std.vector<SUPPLICANT_INFO_t> list = new std.vector<SUPPLICANT_INFO_t> { _Myfirst = records, _Mylast = records + 2, _Myend = records + 2 };
        ClearSupplicantList(&list);
        Assert.True(list._Mylast == list._Myfirst);

        // A host window holding one item; resetting the check list box must leave the window's
        // item list empty.
        CListBox box = new CListBox { Base = new CWnd { m_hWnd = Host.Window() } };
        Window(box.Base.m_hWnd).Items.Add(new HostItem());
        CheckListBoxReset((CCheckListBox*)&box);
        Assert.Empty(Window(box.Base.m_hWnd).Items);
    }

    [Fact]
    public void SupplicantRecordsAre32BytesApart() {
        SUPPLICANT_INFO_t* records = stackalloc SUPPLICANT_INFO_t[4];
        std.vector<SUPPLICANT_INFO_t> list = new std.vector<SUPPLICANT_INFO_t> { _Myfirst = records, _Mylast = records + 4 };
        // Record 3 lies 3 × 32 = 96 bytes past the first, which also pins the record size at 32
        // bytes.
        Assert.True(GetSupplicantInfoAt(&list, 3ul) == (byte*)records + 96);
    }

    [Fact]
    public void SwapsByteOrder() {
        // 0x11223344 with its four bytes reversed reads 0x44332211.
        Assert.Equal(0x44332211u, SwapUintBytes(0x11223344u));
    }

    [Fact]
    public void RectangleRules() {
        CRect rect;
        // From (0,0,10,10), deflating by 2 and 1 moves each side inward to (2,1,8,9); inflating
        // back and offsetting by (5,-5) gives (5,-5,15,5).
        RectSetBounds(&rect, 0, 0, 10, 10);
        DeflateRectBy(&rect, 2, 1);
        Assert.Equal((2, 1, 8, 9), (rect.Base.left, rect.Base.top, rect.Base.right, rect.Base.bottom));
        InflateRectBy(&rect, 2, 1);
        OffsetRectBy(&rect, 5, -5);
        Assert.Equal((5, -5, 15, 5), (rect.Base.left, rect.Base.top, rect.Base.right, rect.Base.bottom));
        // Containment includes the left and top edges but not the right and bottom: (5,-5) is
        // inside, while x 15 and y 5 lie on excluded edges.
        Assert.Equal(1, RectContainsPoint(&rect, new tagPOINT { x = 5, y = -5 }));
        Assert.Equal(0, RectContainsPoint(&rect, new tagPOINT { x = 15, y = 0 }));
        Assert.Equal(0, RectContainsPoint(&rect, new tagPOINT { x = 6, y = 5 }));

        tagRECT other = new tagRECT { left = 20, top = 0, right = 30, bottom = 30 };
        // All four sides are copied, so bottom becomes 30; GetRectPointer gives the embedded
        // tagRECT.
        RectCopyFrom(&rect, &other);
        Assert.Equal(30, GetRectPointer(&rect)->bottom);
        tagRECT first = new tagRECT { left = 0, top = 0, right = 10, bottom = 10 };
        // The union of (0,0,10,10) and (20,0,30,30) is their bounding box (0,0,30,30), with 1
        // returned.
        Assert.Equal(1, UnionRectWrapped(&rect, &first, &other));
        Assert.Equal((0, 0, 30, 30), (rect.Base.left, rect.Base.top, rect.Base.right, rect.Base.bottom));
        // Left equals right, so this rectangle is empty: a union with it gives just the other
        // rectangle, and a union of two empty rectangles returns 0.
        tagRECT empty = new tagRECT { left = -50, top = -50, right = -50, bottom = 40 };
        Assert.Equal(1, UnionRectWrapped(&rect, &empty, &first));
        Assert.Equal((0, 0, 10, 10), (rect.Base.left, rect.Base.top, rect.Base.right, rect.Base.bottom));
        Assert.Equal(0, UnionRectWrapped(&rect, &empty, &empty));
    }

    [Fact]
    public void TextConversionAndComparison() {
        sbyte* buffer = stackalloc sbyte[8];
        fixed (char* wide = "abc") {
            // "abc" into 8 bytes writes three bytes and a terminator and returns 4; a null buffer
            // of size 0 returns the 4 needed; a real buffer of 0 or 2 bytes must give 0.
            Assert.Equal(4, WideToMultiByteChecked(buffer, wide, 8u));
            Assert.Equal("abc", new string(buffer));
            Assert.Equal(4, WideToMultiByteChecked(null, wide, 0u));
            Assert.Equal(0, WideToMultiByteChecked(buffer, wide, 0u));
            Assert.Equal(0, WideToMultiByteChecked(buffer, wide, 2u));
        }
        ATL.CStringT first = Text("profile"), same = Text("profile"), other = Text("profiles");
        // "profile" against "profiles" must be unequal, so the whole string is compared, not a
        // prefix.
        Assert.True(StringsAreEqual(&first, same.Base.m_pszData));
        Assert.False(StringsAreEqual(&first, other.Base.m_pszData));
        Assert.True(StringsEqual(&first, &same));
        Assert.False(StringsEqual(&first, &other));
        // With a null first argument the dump must return 0 and leave the given string empty.
        Assert.Equal(0, DiagsDumpToString(null, &first));
        Assert.Equal("", new string(first.Base.m_pszData));
    }

    /// <summary>
    /// Written only by the two test handlers; each handler runs once, because RunAtexitHandlers
    /// removes it from the list before calling it.
    /// </summary>
    private static readonly List<string> exitOrder = new List<string>();
    private static void FirstExit() => exitOrder.Add("first");
    private static void SecondExit() => exitOrder.Add("second");

    [Fact]
    public void ExitHandlersRunLastRegisteredFirst() {
        // The 20 registrations run between the two test handlers, so RunAtexitHandlers also runs
        // whatever they added; only the test handlers write to exitOrder, and last-in-first-out
        // puts second before first.
        MethodInfo[] registers = typeof(Module1).GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(m => m.Name.StartsWith("RegisterAtexit")).ToArray();
        Assert.Equal(20, registers.Length);
        _atexit_m(&FirstExit);
        foreach (MethodInfo register in registers) {
            register.Invoke(null, null);
        }
        _atexit_m(&SecondExit);
        // Runs and empties the whole list here.
        RunAtexitHandlers();
        Assert.Equal(new[] { "second", "first" }, exitOrder);
    }

    [Fact]
    public void ImageListEntryPointsAreNullOnlyWhenZero() {
        // One long stands for each entry-point pointer; 0x100000000 has only bit 32 set, so the
        // checks must look at all 64 bits to report it non-null.
        long* slot = stackalloc long[1];
        Func<bool>[] tests = {
            () => IsImageListReplaceIconNull((CComCtlWrapper.ImageList_ReplaceIcon_Type*)slot),
            () => IsImageListAddMaskedNull((CComCtlWrapper.ImageList_AddMasked_Type*)slot),
            () => IsImageListSetBkColorNull((CComCtlWrapper.ImageList_SetBkColor_Type*)slot),
            () => IsImageListGetBkColorNull((CComCtlWrapper.ImageList_GetBkColor_Type*)slot),
            () => ImageListIconIsNull((CComCtlWrapper.ImageList_GetIcon_Type*)slot)
        };
        foreach (Func<bool> isNull in tests) {
            *slot = 0L;
            Assert.True(isNull());
            *slot = 0x100000000L;
            Assert.False(isNull());
        }
    }

    [Fact]
    public void EachGetterGivesItsOwnLastingRecord() {
        // Takes every non-public static whose name ends in MessageMap (except GetThisMessageMap)
        // or contains RuntimeClass; each is invoked twice with default arguments and must give the
        // same non-zero pointer both times.
        MethodInfo[] getters = typeof(Module1).GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(m => m.Name.EndsWith("MessageMap") && !m.Name.EndsWith("GetThisMessageMap") || m.Name.Contains("RuntimeClass")).ToArray();
        Assert.Equal(100, getters.Length);
        Dictionary<string, long> records = getters.ToDictionary(m => m.Name, m => {
            object[] arguments = new object[m.GetParameters().Length];
            long record = (long)Pointer.Unbox(m.Invoke(null, arguments));
            Assert.NotEqual(0L, record);
            Assert.Equal(record, (long)Pointer.Unbox(m.Invoke(null, arguments)));
            return record;
        });
        // The message-map getters must give exactly 59 distinct records, and the two window
        // runtime-class getters must give different ones.
        Assert.Equal(59, records.Where(r => r.Key.EndsWith("MessageMap")).Select(r => r.Value).Distinct().Count());
        Assert.NotEqual(records["GetWndRuntimeClass"], records["GetCWndRuntimeClass"]);
    }
}
