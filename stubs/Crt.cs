// Stand-in for the MSVC C runtime: the heap, the secure memory functions, time, ceilf and the
// managed atexit list.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private static readonly List<IntPtr> atexitHandlers = new List<IntPtr>();

    internal static void* @new(ulong size) {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    internal static void delete(void* block) {
        if (block != null) {
            Marshal.FreeHGlobal((IntPtr)block);
        }
    }

    // The delete that runs when a constructor throws.
    internal static void DeleteOnConstructorThrow(void* block) {
        delete(block);
    }

    /// <summary>
    /// A null pointer or a short destination gives the CRT's error code, but unlike the CRT this
    /// stub, like memmove_s below, calls no invalid-parameter handler and sets no errno; it only
    /// returns the code.
    /// </summary>
    internal static int memcpy_s(void* destination, ulong destinationSize, void* source, ulong count) {
        if (count == 0ul) {
            return 0;
        }
        if (destination == null) {
            return 22;
        }
        if (source == null || destinationSize < count) {
            for (ulong i = 0ul; i < destinationSize; i++) {
                ((byte*)destination)[i] = 0;
            }
            return source == null ? 22 : 34;
        }
        Buffer.MemoryCopy(source, destination, destinationSize, count);
        return 0;
    }

    internal static int memmove_s(void* destination, ulong destinationSize, void* source, ulong count) {
        if (count == 0ul) {
            return 0;
        }
        if (destination == null || source == null) {
            return 22;
        }
        if (destinationSize < count) {
            return 34;
        }
        // Through a temporary copy, so that overlapping ranges come out right.
        byte[] bytes = new byte[count];
        Marshal.Copy((IntPtr)source, bytes, 0, bytes.Length);
        Marshal.Copy(bytes, 0, (IntPtr)destination, bytes.Length);
        return 0;
    }

    internal static long _time64(long* time) {
        long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        if (time != null) {
            *time = now;
        }
        return now;
    }

    internal static float ceilf(float value) {
        return (float)Math.Ceiling(value);
    }

    internal static int _atexit_m(delegate*<void> handler) {
        if (atexitHandlers.Count == 0) {
            AppDomain.CurrentDomain.ProcessExit += (sender, args) => RunAtexitHandlers();
        }
        atexitHandlers.Add((IntPtr)handler);
        return 0;
    }

    // Runs every recorded handler once, the last recorded first.
    internal static void RunAtexitHandlers() {
        while (atexitHandlers.Count > 0) {
            delegate*<void> handler = (delegate*<void>)atexitHandlers[atexitHandlers.Count - 1];
            atexitHandlers.RemoveAt(atexitHandlers.Count - 1);
            handler();
        }
    }
}
