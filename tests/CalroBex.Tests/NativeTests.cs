/*
 * Exercises the native event, mutex, string and math wrappers with real Win32 objects and stack
 * buffers; each 8-byte event or mutex wrapper holds its handle at byte 4.
 */
using System.Threading;
using Xunit;

public unsafe class NativeTests
{
    [Fact]
    public void EventIsSignalledAndReset()
    {
        CAcEventHanlde ev = default;
        int* handle = (int*)((byte*)&ev + 4);
        *handle = (int)Module1.CreateEventW(null, 1, 0, null);
        Module1.SignalEventHandle(&ev);
        // 0 is WAIT_OBJECT_0 and 258 is WAIT_TIMEOUT.
        Assert.Equal(0u, Module1.WaitEventHandle(&ev, 1000));
        Module1.ResetEventHandle(&ev);
        Assert.Equal(258u, Module1.WaitEventHandle(&ev, 10));
        Module1.CloseHandle((void*)*handle);

        *handle = 0;
        // With a zero handle these calls raise nothing, and the wait reports 0.
        Module1.SignalEventHandle(&ev);
        Module1.ResetEventHandle(&ev);
        Assert.Equal(0u, Module1.WaitEventHandle(&ev, 10));
    }

    [Fact]
    public void MutexWaitsForRelease()
    {
        CAcMutexLock mutex = default;
        *(int*)((byte*)&mutex + 4) = (int)Module1.CreateMutexW(null, 0, null);
        CAcMutexLock* m = &mutex;
        Module1.WaitMutexLock(m);
        bool released = false, acquired = false;
        var other = new Thread(() =>
        {
            Module1.WaitMutexLock(m);
            // released turns true just before the main thread's release, so reading true shows
            // that this wait lasted until then.
            acquired = Volatile.Read(ref released);
            Module1.ReleaseMutexLock(m);
        }) { IsBackground = true };
        other.Start();
        Thread.Sleep(100);
        Volatile.Write(ref released, true);
        Module1.ReleaseMutexLock(m);
        Assert.True(other.Join(5000));
        Assert.True(acquired);
        Module1.CloseHandle((void*)*(int*)((byte*)m + 4));
    }

    [Fact]
    public void WideTextIsNarrowed()
    {
        sbyte* buffer = stackalloc sbyte[16];
        fixed (char* text = "Telia")
        {
            // Code page 0 is the ANSI page. "Telia" needs six bytes with its terminator, so a size
            // of 16 fits and a size of 3 gives null.
            Assert.True(Module1.AtlW2AHelper(buffer, (ushort*)text, 16, 0) == buffer);
            Assert.Equal("Telia", new string(buffer));
            Assert.True(Module1.AtlW2AHelper(buffer, null, 16, 0) == null);
            Assert.True(Module1.AtlW2AHelper(buffer, (ushort*)text, 3, 0) == null);
        }
    }

    [Fact]
    public void ExceptionMessagePowAndCriticalSection()
    {
        byte* error = stackalloc byte[40];
        for (int i = 0; i < 40; i++) error[i] = 0;
        // The 40-byte logic_error is a 12-byte exception part followed by the 28-byte message
        // string.
        var message = (std.NarrowString*)(error + 12);
        fixed (byte* text = System.Text.Encoding.ASCII.GetBytes("vector<T> too long\0"))
            Module1.AssignNarrowString(message, (sbyte*)text);
        Assert.Equal("vector<T> too long", new string(Module1.GetExceptionMessage((std.logic_error*)error)));
        Module1.DestroyNarrowString(message);

        Assert.Equal(8f, Module1.PowFloat(2f, 3f));

        byte* section = stackalloc byte[24];
        Assert.Equal(0, Module1.DestroyCriticalSection((ATL.CComCriticalSection*)section));
    }
}
