/*
 * Serializes profile, adapter, WAN status and GSM network records to and from a CAcByteStream
 * field by field, wraps native mutex and event handles, clears several fixed-layout records and
 * implements a vector of 56-byte CAcGSMNetworkInfo elements over raw native memory with checked
 * iterators. The vector helpers share one layout: a word at offset 0, then first, last and
 * end-of-storage pointers at offsets 4, 8 and 12, so count and capacity are byte differences
 * divided by 56. All native addresses are read and written as 32-bit ints. The rest runs start-up
 * and shutdown: StartModule drives InitializeModule and InitializeLanguageSupport, which build two
 * native exit lists that the unload handler and RunExitCleanup later drain in reverse order.
 */
using System;

internal partial class Module1
{
    internal static int fnCalroBex()
    {
        int iModuleID;
        iModuleID = 42;
        return iModuleID;
    }

    /// <summary>
    /// Placement form: allocates nothing and returns _Where, so callers such as
    /// CopyConstructNetworkInfo construct in memory they already own; size is ignored.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Placement counterpart of delete: does nothing, because memory given to placement new belongs
    /// to the caller and is freed through another path.
    /// </summary>
    internal static unsafe void delete(void* t, void* _Where)
    {
    }

    /// <summary>
    /// Zeroes the first 32-bit word so the iterator base starts unbound; InitIteratorWithContainer
    /// relies on this before it stores the container pointer.
    /// </summary>
    internal static unsafe std._Iterator_base* ClearIteratorBase(std._Iterator_base* t)
    {
        *(int*)t = 0;
        return t;
    }

    internal static unsafe sbyte* GetExceptionMessage(std.logic_error* t)
    {
        // The message is the narrow string stored 12 bytes into the logic_error; the returned
        // pointer is that string's own buffer, so it stays valid only while the exception object
        // lives.
        sbyte* message = GetNarrowStringText((std.NarrowString*)((nint)t + 12));
        return message;
    }

    /// <summary>
    /// Reads fields in the order and widths WriteProfileDetails writes them: a uint at offset 0,
    /// wide strings at 4, 32, 60 and 88 (28 bytes apart), then ints at 116, 120 and 124. The
    /// pointer type cast at each offset picks the ReadFromStream overload, so a wrong cast reads
    /// the wrong width and shifts every later field. Returns the stream for chaining.
    /// </summary>
    internal static unsafe CAcByteStream* ReadProfileDetails(CAcByteStream* robjByteStream, CAcGSMProfileDet* rprfData)
    {
        ReadFromStream(robjByteStream, (uint*)rprfData);
        ReadFromStream(robjByteStream, (std.WideString*)((nint)rprfData + 4));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)rprfData + 32));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)rprfData + 60));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)rprfData + 88));
        ReadFromStream(robjByteStream, (int*)((nint)rprfData + 116));
        ReadFromStream(robjByteStream, (int*)((nint)rprfData + 120));
        ReadFromStream(robjByteStream, (int*)((nint)rprfData + 124));
        return robjByteStream;
    }

    /// <summary>
    /// Must stay the exact mirror of ReadProfileDetails; adding, removing or reordering a field
    /// here without the same change there leaves the reader out of step with the bytes.
    /// </summary>
    internal static unsafe CAcByteStream* WriteProfileDetails(CAcByteStream* robjByteStream, CAcGSMProfileDet* rprfData)
    {
        WriteToStream(robjByteStream, (uint*)rprfData);
        WriteToStream(robjByteStream, (std.WideString*)((nint)rprfData + 4));
        WriteToStream(robjByteStream, (std.WideString*)((nint)rprfData + 32));
        WriteToStream(robjByteStream, (std.WideString*)((nint)rprfData + 60));
        WriteToStream(robjByteStream, (std.WideString*)((nint)rprfData + 88));
        WriteToStream(robjByteStream, (int*)((nint)rprfData + 116));
        WriteToStream(robjByteStream, (int*)((nint)rprfData + 120));
        WriteToStream(robjByteStream, (int*)((nint)rprfData + 124));
        return robjByteStream;
    }

    /// <summary>
    /// Stream order differs from memory order: uints at offsets 284, 280 and 288 go first, then the
    /// wide string at offset 0 and ten more strings at scattered offsets, ushorts at 294, 292 and
    /// 296, and mixed uint and string fields up to offset 424. ReadAdapterInformation walks the
    /// same list, so both must change together.
    /// </summary>
    internal static unsafe CAcByteStream* WriteAdapterInformation(CAcByteStream* robjByteStream, CAcWanAdapterInformation* robjAdptInfo)
    {
        WriteToStream(robjByteStream, (uint*)((nint)robjAdptInfo + 284));
        WriteToStream(robjByteStream, (uint*)((nint)robjAdptInfo + 280));
        WriteToStream(robjByteStream, (uint*)((nint)robjAdptInfo + 288));
        WriteToStream(robjByteStream, (std.WideString*)robjAdptInfo);
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 168));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 56));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 28));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 84));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 252));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 224));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 140));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 112));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 196));
        WriteToStream(robjByteStream, (ushort*)((nint)robjAdptInfo + 294));
        WriteToStream(robjByteStream, (ushort*)((nint)robjAdptInfo + 292));
        WriteToStream(robjByteStream, (ushort*)((nint)robjAdptInfo + 296));
        WriteToStream(robjByteStream, (uint*)((nint)robjAdptInfo + 300));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 304));
        WriteToStream(robjByteStream, (uint*)((nint)robjAdptInfo + 332));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 336));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 364));
        WriteToStream(robjByteStream, (uint*)((nint)robjAdptInfo + 420));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 424));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 392));
        return robjByteStream;
    }

    /// <summary>
    /// Reads back exactly what WriteAdapterInformation writes, offset for offset and type for type;
    /// any difference in sequence or cast leaves later fields holding bytes meant for earlier ones.
    /// </summary>
    internal static unsafe CAcByteStream* ReadAdapterInformation(CAcByteStream* robjByteStream, CAcWanAdapterInformation* robjAdptInfo)
    {
        ReadFromStream(robjByteStream, (uint*)((nint)robjAdptInfo + 284));
        ReadFromStream(robjByteStream, (uint*)((nint)robjAdptInfo + 280));
        ReadFromStream(robjByteStream, (uint*)((nint)robjAdptInfo + 288));
        ReadFromStream(robjByteStream, (std.WideString*)robjAdptInfo);
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 168));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 56));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 28));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 84));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 252));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 224));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 140));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 112));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 196));
        ReadFromStream(robjByteStream, (ushort*)((nint)robjAdptInfo + 294));
        ReadFromStream(robjByteStream, (ushort*)((nint)robjAdptInfo + 292));
        ReadFromStream(robjByteStream, (ushort*)((nint)robjAdptInfo + 296));
        ReadFromStream(robjByteStream, (uint*)((nint)robjAdptInfo + 300));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 304));
        ReadFromStream(robjByteStream, (uint*)((nint)robjAdptInfo + 332));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 336));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 364));
        ReadFromStream(robjByteStream, (uint*)((nint)robjAdptInfo + 420));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 424));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjAdptInfo + 392));
        return robjByteStream;
    }

    /// <summary>
    /// Writes thirteen uints in a fixed order that is not memory order (0, 28, 20, 16, 4, 24, 8,
    /// 12, 32, 36, 48, 44, 40), then the wide strings at 52 and 80; ReadWanStatus consumes the same
    /// sequence.
    /// </summary>
    internal static unsafe CAcByteStream* WriteWanStatus(CAcByteStream* robjByteStream, CAcWanStatus* robjWanConnStatus)
    {
        WriteToStream(robjByteStream, (uint*)robjWanConnStatus);
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 28));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 20));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 16));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 4));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 24));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 8));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 12));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 32));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 36));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 48));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 44));
        WriteToStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 40));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjWanConnStatus + 52));
        WriteToStream(robjByteStream, (std.WideString*)((nint)robjWanConnStatus + 80));
        return robjByteStream;
    }

    /// <summary>
    /// Mirror of WriteWanStatus: the thirteen uints come back into the same offsets in the same
    /// order, before the two strings.
    /// </summary>
    internal static unsafe CAcByteStream* ReadWanStatus(CAcByteStream* robjByteStream, CAcWanStatus* robjWanConnStatus)
    {
        ReadFromStream(robjByteStream, (uint*)robjWanConnStatus);
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 28));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 20));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 16));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 4));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 24));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 8));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 12));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 32));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 36));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 48));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 44));
        ReadFromStream(robjByteStream, (uint*)((nint)robjWanConnStatus + 40));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjWanConnStatus + 52));
        ReadFromStream(robjByteStream, (std.WideString*)((nint)robjWanConnStatus + 80));
        return robjByteStream;
    }

    /// <summary>
    /// Writes the seven 32-bit fields that follow the 28-byte wide string, as ints at 28, 32, 48
    /// and 36 and as uints at 40, 44 and 52, and then the string at offset 0 last.
    /// ReadGsmNetworkInfo expects this order.
    /// </summary>
    internal static unsafe CAcByteStream* WriteGsmNetworkInfo(CAcByteStream* robjByteStream, CAcGSMNetworkInfo* robjGsmInfo)
    {
        WriteToStream(robjByteStream, (int*)((nint)robjGsmInfo + 28));
        WriteToStream(robjByteStream, (int*)((nint)robjGsmInfo + 32));
        WriteToStream(robjByteStream, (int*)((nint)robjGsmInfo + 48));
        WriteToStream(robjByteStream, (int*)((nint)robjGsmInfo + 36));
        WriteToStream(robjByteStream, (uint*)((nint)robjGsmInfo + 40));
        WriteToStream(robjByteStream, (uint*)((nint)robjGsmInfo + 44));
        WriteToStream(robjByteStream, (uint*)((nint)robjGsmInfo + 52));
        WriteToStream(robjByteStream, (std.WideString*)robjGsmInfo);
        return robjByteStream;
    }

    /// <summary>
    /// Mirror of WriteGsmNetworkInfo; the string is read last, after all seven numeric fields.
    /// </summary>
    internal static unsafe CAcByteStream* ReadGsmNetworkInfo(CAcByteStream* robjByteStream, CAcGSMNetworkInfo* robjGsmInfo)
    {
        ReadFromStream(robjByteStream, (int*)((nint)robjGsmInfo + 28));
        ReadFromStream(robjByteStream, (int*)((nint)robjGsmInfo + 32));
        ReadFromStream(robjByteStream, (int*)((nint)robjGsmInfo + 48));
        ReadFromStream(robjByteStream, (int*)((nint)robjGsmInfo + 36));
        ReadFromStream(robjByteStream, (uint*)((nint)robjGsmInfo + 40));
        ReadFromStream(robjByteStream, (uint*)((nint)robjGsmInfo + 44));
        ReadFromStream(robjByteStream, (uint*)((nint)robjGsmInfo + 52));
        ReadFromStream(robjByteStream, (std.WideString*)robjGsmInfo);
        return robjByteStream;
    }

    /// <summary>
    /// Returns t and ignores the second argument.
    /// </summary>
    internal static unsafe CCalroBex* PassThroughWrap(CCalroBex* t, CCalroBex* _1)
    {
        return t;
    }

    /// <summary>
    /// Converts the null-terminated wide string lpw into lpa using code page acp. Returns null when
    /// either buffer is null or the conversion fails, otherwise lpa.
    /// </summary>
    internal static unsafe sbyte* AtlW2AHelper(sbyte* lpa, ushort* lpw, int nChars, uint acp)
    {
        sbyte* t;
        if ((lpa == null) || (lpw == null))
            t = null;
        else
        {
            *lpa = 0;

            // The first byte was set to 0 just before, so a failed call still leaves lpa as an
            // empty string. Length -1 makes the converted count include the terminator, and nChars
            // is the size of lpa in bytes; a count of 0 means failure, for example a buffer too
            // small.
            int count = WideCharToMultiByte(acp, 0, lpw, -1, lpa, nChars, null, null);
            if (count == 0)
                t = null;
            else
                t = lpa;
        }
        return t;
    }

    /// <summary>
    /// Releases the critical section's system resources in place; the struct memory itself is not
    /// freed. Always returns 0.
    /// </summary>
    internal static unsafe int DestroyCriticalSection(ATL.CComCriticalSection *t)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)t);
        return 0;
    }


    internal static unsafe ATL.CAtlReleaseManagedClassFactories *ReleaseManagedFactories(ATL.CAtlReleaseManagedClassFactories *t)
    {
        return t;
    }

    internal static float PowFloat(float _X, float _Y)
    {
        // Both operands are widened to double for the native pow and the result narrowed back, so
        // results beyond float range become infinity.
        float t = (float)pow(_X, _Y);
        return t;
    }

    /// <summary>
    /// The native mutex handle is the 32-bit word at offset 4; uint.MaxValue is the infinite
    /// timeout, so this blocks until the mutex is owned. Pair each call with ReleaseMutexLock on
    /// the same thread.
    /// </summary>
    internal static unsafe void WaitMutexLock(CAcMutexLock* t)
    {
        WaitForSingleObject((void*)*(int*)((nint)t + 4), uint.MaxValue);
    }

    /// <summary>
    /// Releases the mutex taken by WaitMutexLock; Windows requires the owning thread to make this
    /// call.
    /// </summary>
    internal static unsafe void ReleaseMutexLock(CAcMutexLock* t)
    {
        ReleaseMutex((void*)*(int*)((nint)t + 4));
    }

    /// <summary>
    /// Waits up to dwTimeOut milliseconds on the event handle stored at offset 4 and returns the
    /// WaitForSingleObject result.
    /// </summary>
    internal static unsafe uint WaitEventHandle(CAcEventHanlde *t, uint dwTimeOut)
    {
        uint result = default(uint);
        // With a zero handle the wait is skipped and the result stays 0.
        if (*(int*)((nint)t + 4) != 0)
        {
            result = WaitForSingleObject((void*)*(int*)((nint)t + 4), dwTimeOut);
        }

        return result;
    }

    /// <summary>
    /// Sets the event at offset 4 when a handle is present; with no handle the call does nothing.
    /// </summary>
    internal static unsafe void SignalEventHandle(CAcEventHanlde *t)
    {
        if (*(int*)((nint)t + 4) != 0)
        {
            SetEvent((void*)*(int*)((nint)t + 4));
        }

    }

    /// <summary>
    /// Returns the event at offset 4 to non-signalled; a zero handle makes this a no-op.
    /// </summary>
    internal static unsafe void ResetEventHandle(CAcEventHanlde *t)
    {
        if (*(int*)((nint)t + 4) != 0)
        {
            ResetEvent((void*)*(int*)((nint)t + 4));
        }

    }

    /// <summary>
    /// Prepares a ConnectionStatistics in place by zeroing it and returns the same pointer.
    /// </summary>
    internal static unsafe ConnectionStatistics *InitConnectionStatistics(ConnectionStatistics *t)
    {
        ZeroConnectionStatistics(t);
        return t;
    }

    /// <summary>
    /// Clears six 32-bit words, offsets 0 to 20, covering the first 24 bytes.
    /// </summary>
    internal static unsafe void ZeroConnectionStatistics(ConnectionStatistics *t)
    {
        *(int*)((nint)t + 20) = 0;
        *(int*)((nint)t + 16) = 0;
        *(int*)((nint)t + 12) = 0;
        *(int*)((nint)t + 8) = 0;
        *(int*)((nint)t + 4) = 0;
        *(int*)t = 0;
    }

    /// <summary>
    /// The Init and Zero pairs for the SIM records follow one pattern: Init zeroes the record in
    /// place and returns the pointer.
    /// </summary>
    internal static unsafe SimLockStatus *InitSimLockStatus(SimLockStatus *t)
    {
        ZeroSimLockStatus(t);
        return t;
    }

    /// <summary>
    /// Clears two 32-bit words, offsets 0 and 4.
    /// </summary>
    internal static unsafe void ZeroSimLockStatus(SimLockStatus *t)
    {
        *(int*)t = 0;
        *(int*)((nint)t + 4) = 0;
    }

    internal static unsafe SimUnlock *InitSimUnlock(SimUnlock *t)
    {
        ZeroSimUnlock(t);
        return t;
    }

    internal static unsafe void ZeroSimUnlock(SimUnlock *t)
    {
        *(int*)t = 0;
        *(int*)((nint)t + 4) = 0;
    }

    internal static unsafe SimUnlockRetry *InitSimUnlockRetry(SimUnlockRetry *t)
    {
        ZeroSimUnlockRetry(t);
        return t;
    }

    /// <summary>
    /// Clears five 32-bit words, offsets 0 through 16.
    /// </summary>
    internal static unsafe void ZeroSimUnlockRetry(SimUnlockRetry *t)
    {
        *(int*)t = 0;
        *(int*)((nint)t + 4) = 0;
        *(int*)((nint)t + 8) = 0;
        *(int*)((nint)t + 12) = 0;
        *(int*)((nint)t + 16) = 0;
    }

    /// <summary>
    /// Zeroes the leading word, then sets up the network-info vector that starts at offset 4 with
    /// no storage.
    /// </summary>
    internal static unsafe void ClearPlmnsIdentified(PLMNsIdentified *t)
    {
        *(int*)t = 0;
        InitNetworkInfoVector((std.NetworkInfoVector*)((nint)t + 4));
    }


    /// <summary>
    /// Destroys every element of the vector at offset 4 and frees its storage; the leading word is
    /// left as is.
    /// </summary>
    internal static unsafe void DestroyPlmnsIdentified(PLMNsIdentified* t)
    {
        DestroyNetworkInfoVector((std.NetworkInfoVector*)((nint)t + 4));
    }

    /// <summary>
    /// Only the wide string at offset 0 is constructed; the seven 32-bit fields after it keep
    /// whatever the memory held.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo* InitGsmNetworkInfo(CAcGSMNetworkInfo* t)
    {
        ConstructWideString((std.WideString*)t);
        return t;
    }

    /// <summary>
    /// Destroys the wide string at offset 0, the only member needing cleanup; the memory itself is
    /// not freed.
    /// </summary>
    internal static unsafe void DestroyGsmNetworkInfo( CAcGSMNetworkInfo* t)
    {
        DestroyWideString((std.WideString*)t);
    }

    /// <summary>
    /// Maps the service type to a radio mode after subtracting 1: input 1 gives 2, input 2 gives 1,
    /// inputs 3 and 4 give 0. For example, 3 becomes 2 after the subtraction and hits the shared
    /// case, writing 0.
    /// </summary>
    internal static unsafe void ConvertACtoSonyRadioMode(__AC_WAN_SERVICE_TYPE eAcWanMode, F3507gAPI.RadioMode* reRadiomode)
    {
        __AC_WAN_SERVICE_TYPE t = eAcWanMode;
        t = t - 1;
        switch (t)
        {
            case (__AC_WAN_SERVICE_TYPE)0:
                *(int*)reRadiomode = 2;
                break;
            case (__AC_WAN_SERVICE_TYPE)1:
                *(int*)reRadiomode = 1;
                break;
            case (__AC_WAN_SERVICE_TYPE)2:
            case (__AC_WAN_SERVICE_TYPE)3:
                *(int*)reRadiomode = 0;
                break;
            // Any other input, including 0, lands here and leaves *reRadiomode as it was.
            default:
                break;
        }
    }

    /// <summary>
    /// Only a result of 0 can be replaced: when gdwFacilityErrorCode holds 1202 or 1209, *rapiRet
    /// becomes 301; any other code, or a nonzero *rapiRet, is left alone.
    /// </summary>
    internal static unsafe void GetFacilityLockErrorState(uint * rapiRet)
    {
        if (*(int*)rapiRet == 0)
        {
            uint num = gdwFacilityErrorCode;
            if (num == 1202 || num == 1209)
            {
                *(int*)rapiRet = 301;
            }
        }
    }

    /// <summary>
    /// Assigns rather than constructs: the target string must already be constructed, and the seven
    /// 32-bit fields at 28 to 52 are copied one by one. Returns t, as an assignment operator does.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo* CopyGsmNetworkInfo(CAcGSMNetworkInfo *t, CAcGSMNetworkInfo *source)
    {
        AssignWideString((std.WideString*)t, (std.WideString*)source);
        *(int*)((nint)t + 28) = *(int*)((nint)source + 28);
        *(int*)((nint)t + 32) = *(int*)((nint)source + 32);
        *(int*)((nint)t + 36) = *(int*)((nint)source + 36);
        *(int*)((nint)t + 40) = *(int*)((nint)source + 40);
        *(int*)((nint)t + 44) = *(int*)((nint)source + 44);
        *(int*)((nint)t + 48) = *(int*)((nint)source + 48);
        *(int*)((nint)t + 52) = *(int*)((nint)source + 52);
        return t;
    }

    /// <summary>
    /// Destroys the elements and frees the block through ReleaseNetworkInfoStorage, which also
    /// nulls the three pointers.
    /// </summary>
    internal static unsafe void DestroyNetworkInfoVector(std.NetworkInfoVector *t)
    {
        ReleaseNetworkInfoStorage(t);
    }

    /// <summary>
    /// A null first pointer means no storage and gives 0.
    /// </summary>
    internal static unsafe uint GetNetworkInfoCount(std.NetworkInfoVector* t)
    {
        int count;
        if (*(int*)((nint)t + 4) == 0)
        {
            count = 0;
        }
        else
        {
            // Elements in use are the bytes from first (offset 4) to last (offset 8) over the
            // 56-byte element size; for example first 0x1000 and last 0x10A8 give 168 / 56 = 3.
            count = (*(int*)((nint)t + 8) - *(int*)((nint)t + 4)) / 56;
        }

        uint result = (uint)count;
        return result;
    }

    internal static unsafe uint GetNetworkInfoCapacity(std.NetworkInfoVector *t)
    {
        int capacity;
        if (*(int*)((nint)t + 4) == 0)
        {
            capacity = 0;
        }
        else
        {
            // Same as the count but measured to the end of storage at offset 12, so it is never
            // smaller than the count.
            capacity = (*(int*)((nint)t + 12) - *(int*)((nint)t + 4)) / 56;
        }

        uint result = (uint)capacity;
        return result;
    }

    /// <summary>
    /// Builds an iterator at the first element, bound to this vector so later comparisons can check
    /// both iterators share it.
    /// </summary>
    internal static unsafe std.NetworkInfoIterator *GetNetworkInfoBegin(std.NetworkInfoVector *t, std.NetworkInfoIterator *result)
    {
        std.NetworkInfoIterator *begin = MakeNetworkInfoIterator(result, (CAcGSMNetworkInfo*)*(int*)((nint)t + 4), (std._Container_base *)t);
        return begin;
    }

    /// <summary>
    /// The end iterator sits one past the last element, at the last pointer, which
    /// InitIteratorWithContainer accepts as in range.
    /// </summary>
    internal static unsafe std.NetworkInfoIterator *GetNetworkInfoEnd(std.NetworkInfoVector *t, std.NetworkInfoIterator *result)
    {
        std.NetworkInfoIterator *end = MakeNetworkInfoIterator(result, (CAcGSMNetworkInfo*)*(int*)((nint)t + 8), (std._Container_base *)t);
        return end;
    }

    /// <summary>
    /// Empties the three pointers first so a zero capacity leaves a valid empty vector. Otherwise
    /// allocates raw storage for _Capacity elements, with last equal to first (no elements yet) and
    /// end _Capacity * 56 bytes on; for example 3 gives end = first + 168. Returns false only for
    /// zero capacity.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AllocateNetworkInfoVector(std.NetworkInfoVector* t, uint _Capacity)
    {
        *(int*)((nint)t + 4) = 0;
        *(int*)((nint)t + 8) = 0;
        *(int*)((nint)t + 12) = 0;
        bool allocated;
        if (_Capacity == 0)
        {
            allocated = false;
        }
        else
        {
            // A request above GetMaxVectorSize throws InvalidOperationException before anything is
            // allocated.
            if (GetMaxVectorSize(t) < _Capacity)
            {
                ThrowVectorTooLong();
            }
            else
            {
                *(int*)((nint)t + 4) = (int)AllocateNetworkInfoBlock((std.NetworkInfoAllocator*)t, _Capacity);
                *(int*)((nint)t + 8) = *(int*)((nint)t + 4);
                *(int*)((nint)t + 12) = *(int*)((nint)t + 4) + (int)_Capacity * 56;
            }

            allocated = true;
        }

        return allocated;
    }

    internal static unsafe void ReleaseNetworkInfoStorage(std.NetworkInfoVector* t)
    {
        // Elements in [first, last) are destroyed before the block is freed, since each holds a
        // wide string with its own buffer.
        if (*(int*)((nint)t + 4) != 0)
        {
            DestroyNetworkInfoRange(t, (CAcGSMNetworkInfo*)*(int*)((nint)t + 4), (CAcGSMNetworkInfo*)*(int*)((nint)t + 8));
            // The count passed is the capacity, end minus first over 56; DeallocateNetworkInfo
            // frees the block by its address alone.
            DeallocateNetworkInfo((std.NetworkInfoAllocator*)t, (CAcGSMNetworkInfo*)*(int*)((nint)t + 4), (uint)((*(int*)((nint)t + 12) - *(int*)((nint)t + 4)) / 56));
        }

        *(int*)((nint)t + 4) = 0;
        *(int*)((nint)t + 8) = 0;
        *(int*)((nint)t + 12) = 0;
    }

    /// <summary>
    /// Copy-constructs _Count copies of _Val into raw memory at _Ptr and returns the address just
    /// past them.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo* UninitFillNetworkInfo(std.NetworkInfoVector *t, CAcGSMNetworkInfo *_Ptr, uint _Count, CAcGSMNetworkInfo *_Val)
    {
        UninitFillNetworkInfoRange(_Ptr, _Count, _Val, (std.NetworkInfoAllocator*)t);
        // For example, _Count 2 gives _Ptr plus 112 bytes.
        CAcGSMNetworkInfo* end = (CAcGSMNetworkInfo*)((nint)_Ptr + (int)(_Count * 56u));
        return end;
    }

    /// <summary>
    /// AssignAllocator copies nothing, so the holder is returned as is.
    /// </summary>
    internal static unsafe std.AllocatorHolder *InitAllocatorHolder(std.AllocatorHolder *t, std.NetworkInfoAllocator *_Al)
    {
        AssignAllocator((std.NetworkInfoAllocator*)t, _Al);
        return t;
    }

    internal static unsafe std.NetworkInfoAllocator *GetAllocator(std.NetworkInfoAllocator *t)
    {
        return t;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NetworkInfoAllocator *AssignAllocator(std.NetworkInfoAllocator *t, std.NetworkInfoAllocator *_Right)
    {
        return t;
    }


    /// <summary>
    /// Returns the element pointer stored at offset 4 of the iterator, with no range check.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo *GetIteratorValue(std.NetworkInfoIterator *t)
    {
        CAcGSMNetworkInfo *value = GetVectorIteratorValue((std.VectorIterator*)t);
        return value;
    }

    /// <summary>
    /// The limit comes from ComputeMaxElements and is what AllocateNetworkInfoVector checks each
    /// request against.
    /// </summary>
    internal static unsafe uint GetMaxVectorSize(std.NetworkInfoVector* t)
    {
        uint maxSize = ComputeMaxElements((std.NetworkInfoAllocator*)t);
        return maxSize;
    }

    internal static unsafe void DestroyNetworkInfoRange(std.NetworkInfoVector* t, CAcGSMNetworkInfo* _First, CAcGSMNetworkInfo* _Last)
    {
        DestroyNetworkInfoElements(_First, _Last, (std.NetworkInfoAllocator*)t);
    }

    /// <summary>
    /// Frees the whole block with the runtime delete; the count argument is not used.
    /// </summary>
    internal static unsafe void DeallocateNetworkInfo(std.NetworkInfoAllocator*t, CAcGSMNetworkInfo* _Ptr, uint _1)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The byte count _Count * 56 is computed in 32 bits; at the GetMaxVectorSize limit of 76695844
    /// elements it reaches 4294967264.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo *AllocateNetworkInfoBlock(std.NetworkInfoAllocator *t, uint _Count)
    {
        CAcGSMNetworkInfo *block = AllocateRawNetworkInfo(_Count, default(uint));
        return block;
    }


    /// <summary>
    /// Binds the iterator to the container through the checked initializer and returns it.
    /// </summary>
    internal static unsafe std.NetworkInfoIterator *MakeNetworkInfoIterator(std.NetworkInfoIterator *t, CAcGSMNetworkInfo *_Ptr, std._Container_base *_Pvector)
    {
        InitIteratorWithContainer((std.VectorIterator*)t, _Ptr, _Pvector);
        return t;
    }

    /// <summary>
    /// Moves the iterator by _Off elements, not bytes; negative values move it back.
    /// </summary>
    internal static unsafe std.NetworkInfoIterator *AdvanceNetworkInfoIterator(std.NetworkInfoIterator *t, int _Off)
    {
        AdvanceVectorIterator((std.VectorIterator*)t, _Off);
        return t;
    }

    /// <summary>
    /// Returns the element distance between two iterators of the same vector.
    /// </summary>
    internal static unsafe int GetIteratorDifference(std.NetworkInfoIterator *t, std.VectorIterator *_Right)
    {
        int distance = ComputeIteratorDistance((std.VectorIterator*)t, _Right);
        return distance;
    }

    /// <summary>
    /// Negation of IteratorEquals, so it carries the same container checks.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.VectorIterator *t, std.VectorIterator *_Right)
    {
        int notEqual;
        if (!IteratorEquals(t, _Right))
        {
            notEqual = 1;
        }
        else
        {
            notEqual = 0;
        }

        bool result = notEqual != 0;
        return result;
    }

    /// <summary>
    /// The limit is the constant 76695844; the fallback of 1 would apply only if that constant were
    /// 0.
    /// </summary>
    internal static unsafe uint ComputeMaxElements(std.NetworkInfoAllocator *t)
    {
        uint maxCount = 76695844u;
        uint result;
        if (0u < maxCount)
        {
            result = maxCount;
        }
        else
        {
            result = 1u;
        }

        return result;
    }

    /// <summary>
    /// Binds the iterator to a vector: word 0 holds the container and word 4 the element address.
    /// </summary>
    internal static unsafe std.VectorIterator *InitIteratorWithContainer(std.VectorIterator *t, CAcGSMNetworkInfo *_Ptr, std._Container_base *_Pvector)
    {
        InitIteratorBase((std.IteratorHolder*)t);
        // The container must be non-null and _Ptr must lie between its first and last pointers
        // (offsets 4 and 8), both inclusive so an end iterator is allowed; otherwise the runtime
        // invalid-parameter handler is called before the fields are stored.
        if (((_Pvector == null) || ((uint)(*(int*)((nint)_Pvector + 4)) > (nuint)(nint)_Ptr)) || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 8))))
            _invalid_parameter_noinfo();
        *(int*)t = (int)_Pvector;
        *(int*)((nint)t + 4) = (int)_Ptr;
        return t;
    }

    internal static unsafe int ComputeIteratorDistance(std.VectorIterator *t, std.VectorIterator *_Right)
    {
        // Both iterators must be bound, and to the same container; otherwise the invalid-parameter
        // handler runs.
        if ((*(int*)t == 0) || (*(int*)t != *(int*)_Right))
            _invalid_parameter_noinfo();
        // Byte difference over the element size; for example addresses 0x10A8 and 0x1000 give 3,
        // and swapping them gives -3.
        int distance = (*(int*)((nint)t + 4) - *(int*)((nint)_Right + 4)) / 56;
        return distance;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.VectorIterator *t, std.VectorIterator *_Right)
    {
        if ((*(int*)t == 0) || (*(int*)t != *(int*)_Right))
            _invalid_parameter_noinfo();
        int equal;
        // Equal iterators of the same container point at the same element address.
        if (*(int*)((nint)t + 4) == *(int*)((nint)_Right + 4))
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }

        bool result = equal != 0;
        return result;
    }

    /// <summary>
    /// Clears the base part of the iterator so it starts unbound.
    /// </summary>
    internal static unsafe std.IteratorHolder *InitIteratorBase(std.IteratorHolder *t)
    {
        ClearIteratorBase((std._Iterator_base*)t);
        return t;
    }

    /// <summary>
    /// Copy-constructs the elements of [_First, _Last) into raw memory at _Ptr and returns the end
    /// of the new range.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo *UninitCopyNetworkInfo(std.NetworkInfoVector *t, CAcGSMNetworkInfo *_First, CAcGSMNetworkInfo *_Last, CAcGSMNetworkInfo *_Ptr)
    {
        CAcGSMNetworkInfo *end = UninitCopyNetworkInfoRange(_First, _Last, _Ptr, (std.NetworkInfoAllocator*)t);
        return end;
    }

    /// <summary>
    /// Reads the raw element pointer stored at _It.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo *UnwrapIterator(CAcGSMNetworkInfo** _It)
    {
        return UnwrapIterator(_It, default(std._Unchanged_checked_iterator_base_type_tag));
    }

    /// <summary>
    /// Returns t unchanged; the iterator pointers are ignored.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag *CastIteratorTag(std.random_access_iterator_tag *t, CAcGSMNetworkInfo** _First, CAcGSMNetworkInfo** _Last)
    {
        return t;
    }

    /// <summary>
    /// Always picks the non-scalar tag, so destruction goes element by element.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag SelectIteratorTag(CAcGSMNetworkInfo** _First, CAcGSMNetworkInfo** _Last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Walks 56 bytes at a time and destroys each element in place without freeing memory; _Last
    /// must be reachable from _First in exact 56-byte steps or the loop never stops.
    /// </summary>
    internal static unsafe void DestroyNetworkInfoElements(CAcGSMNetworkInfo *_First, CAcGSMNetworkInfo *_Last, std.NetworkInfoAllocator *_Al, std._Nonscalar_ptr_iterator_tag _1)
    {
        while ((nint)_First != (nint)_Last)
        {
            DestroyNetworkInfo(_Al, _First);
            _First = (CAcGSMNetworkInfo*)((nint)_First + 56);
        }
        return;
    }

    /// <summary>
    /// Assigns _Val into every already-constructed element of [_First, _Last).
    /// </summary>
    internal static unsafe void FillNetworkInfoRange(CAcGSMNetworkInfo *_First, CAcGSMNetworkInfo *_Last, CAcGSMNetworkInfo *_Val)
    {
        while ((nint)_First != (nint)_Last)
        {
            CopyGsmNetworkInfo(_First, _Val);
            _First = (CAcGSMNetworkInfo*)((nint)_First + 56);
        }
        return;
    }

    /// <summary>
    /// Returns the default tag, so moves fall back to copies.
    /// </summary>
    internal static unsafe std._Undefined_move_tag SelectMoveTag(CAcGSMNetworkInfo** t)
    {
        return default(std._Undefined_move_tag);
    }

    /// <summary>
    /// Copy-constructs *_Val into the raw slot at _Ptr.
    /// </summary>
    internal static unsafe void ConstructNetworkInfo(std.NetworkInfoAllocator* t, CAcGSMNetworkInfo* _Ptr, CAcGSMNetworkInfo* _Val)
    {
        CopyConstructNetworkInfo(_Ptr, _Val);
    }

    /// <summary>
    /// Destroys the element in place; its memory stays part of the vector's block.
    /// </summary>
    internal static unsafe void DestroyNetworkInfo(std.NetworkInfoAllocator* t, CAcGSMNetworkInfo* _Ptr)
    {
        DestroySingleNetworkInfo(_Ptr);
    }

    internal static unsafe CAcGSMNetworkInfo *UnwrapIterator(CAcGSMNetworkInfo** _It, std._Unchanged_checked_iterator_base_type_tag _1)
    {
        CAcGSMNetworkInfo *t = (CAcGSMNetworkInfo*)*(int*)_It;
        return t;
    }

    /// <summary>
    /// Assigns element by element into an already-constructed destination and returns the address
    /// after the last one written; raw memory needs UninitCopyNetworkInfo instead.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo *CopyRangeForward(CAcGSMNetworkInfo *_First, CAcGSMNetworkInfo *_Last, CAcGSMNetworkInfo *_Dest, std.forward_iterator_tag _3, std._Nonscalar_ptr_iterator_tag _4, std._Range_checked_iterator_tag _5)
    {
        while ((nint)_First != (nint)_Last)
        {
            CopyGsmNetworkInfo(_Dest, _First);
            _Dest = (CAcGSMNetworkInfo*)((nint)_Dest + 56);
            _First = (CAcGSMNetworkInfo*)((nint)_First + 56);
        }
        return _Dest;
    }

    /// <summary>
    /// A move is a copy here: source elements are copy-constructed into _Dest and left intact.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo *MoveRangeForward(CAcGSMNetworkInfo *_First, CAcGSMNetworkInfo *_Last, CAcGSMNetworkInfo *_Dest, std.NetworkInfoAllocator *_Al, std._Undefined_move_tag _4, std._Range_checked_iterator_tag _5)
    {
        CAcGSMNetworkInfo *t = UninitMoveNetworkInfoRange(_First, _Last, _Dest, _Al);
        return t;
    }

    /// <summary>
    /// Flags 0 runs the destructor only, since the element sits inside a block that is freed as a
    /// whole.
    /// </summary>
    internal static unsafe void DestroySingleNetworkInfo(CAcGSMNetworkInfo *_Ptr)
    {
        FreeNetworkInfoStorage(_Ptr, 0u);
    }

    /// <summary>
    /// Destroys the element's string; bit 0 of flags also frees the element's memory with delete.
    /// Returns t either way.
    /// </summary>
    internal static unsafe void *FreeNetworkInfoStorage(CAcGSMNetworkInfo *t, uint flags)
    {
        DestroyGsmNetworkInfo(t);
        if ((flags & 1u) != 0)
        {
            delete(t);
        }

        return t;
    }

    /// <summary>
    /// Copies from the back: both pointers step down 56 bytes before each assignment, so _Dest
    /// starts as the end of the target and the result is its start. For example two elements with
    /// _Dest at 0x2070 write to 0x2038, then 0x2000, and return 0x2000. This order suits a target
    /// that overlaps the source from above.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo *CopyRangeBackward(CAcGSMNetworkInfo *_First, CAcGSMNetworkInfo *_Last, CAcGSMNetworkInfo *_Dest, std.forward_iterator_tag _3, std._Nonscalar_ptr_iterator_tag _4, std._Range_checked_iterator_tag _5)
    {
        while ((nint)_First != (nint)_Last)
        {
            _Last = (CAcGSMNetworkInfo*)((nint)_Last - 56);
            _Dest = (CAcGSMNetworkInfo*)((nint)_Dest - 56);
            CopyGsmNetworkInfo(_Dest, _Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Reports whether native code may run now, from the two reason fields, which start at
    /// uint.MaxValue to mean not set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeRuntimeActive()
    {
        int vcclritReasonSet;
        int dllmainReasonSet;
        int active;
        if (__native_dllmain_reason == uint.MaxValue)
        {
            dllmainReasonSet = 0;
        }
        else
        {
            dllmainReasonSet = 1;
        }
        // With no DllMain reason recorded the answer is true.
        if (dllmainReasonSet == 0)
            return true;
        if (__native_vcclrit_reason == uint.MaxValue)
        {
            vcclritReasonSet = 0;
        }
        else
        {
            vcclritReasonSet = 1;
        }
        // Any recorded vcclrit reason also gives true.
        if (vcclritReasonSet != 0)
            return true;
        // Otherwise true unless the DllMain reason is 0 or 1; for example 2 gives true and 1 gives
        // false.
        if ((__native_dllmain_reason == 1u ? 1 : 0) == 0 && (__native_dllmain_reason == 0u ? 1 : 0) == 0)
        {
            active = 1;
        }
        else
        {
            active = 0;
        }

        return active != 0;
    }

    /// <summary>
    /// Always returns 0; the cookie is not used.
    /// </summary>
    internal static unsafe int ReleaseCookie(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when the per-process part is not yet set up, or when the native part is neither
    /// initialized nor started (state 0). InitializeLanguageSupport checks this before calling
    /// InitializeDefaultDomain.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsProcessInitialization()
    {
        return ((HasPerProcessPart() && !perProcessInitialized) || HasNativePart() && !nativeInitialized && __native_startup_state == 0);
    }

    /// <summary>
    /// The Reset methods return the shutdown and progress fields to their start values;
    /// InitializeLanguageSupport calls all of them before anything else.
    /// </summary>
    internal static void ResetExitCount()
    {
        exitHandlerCount = 0;
    }

    internal static void ResetExitSignal()
    {
        exitSignaled = 0;
    }

    internal static void ResetLoaderFlag()
    {
        loaderLocked = false;
    }

    internal static void ResetRegisterState()
    {
        registerState = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetUnloadState()
    {
        unloadState = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetStartupState()
    {
        startupState = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ResetInitState()
    {
        initState = CrtImplementationDetails.Progress.State.NotStarted;
    }

    /// <summary>
    /// The stage message stored in the handle is updated first, so a failure in the steps after it
    /// is reported with this text.
    /// </summary>
    internal static unsafe void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* t)
    {
        SetHandleTarget((HandleRef*)t, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeProcessParts();
    }

    /// <summary>
    /// Updates the stage message, then subscribes OnAppDomainUnload to the unload events.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadHandler(CrtImplementationDetails.LanguageSupport* t)
    {
        SetHandleTarget((HandleRef*)t, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadEvent(new EventHandler(OnAppDomainUnload));
    }

    /// <summary>
    /// Runs and empties the app-domain exit list.
    /// </summary>
    internal static void CallAppExitCallback()
    {
        _app_exit_callback();
    }


    /// <summary>
    /// Subscribed to both DomainUnload and ProcessExit, so it can be called twice; the exchange on
    /// exitSignaled lets only the first call through.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void OnAppDomainUnload(object source, EventArgs arguments)
    {
        // exitHandlerCount becomes 1 only after InitializeLanguageSupport has built the exit
        // lists, so an earlier event does nothing.
        if ((exitHandlerCount != 0) && System.Threading.Interlocked.Exchange(ref exitSignaled, 1) == 0)
        {
            // The domain count drops before callbacks run, and only the domain that brings it to 0
            // also runs the process-wide cleanup.
            bool lastDomain = System.Threading.Interlocked.Decrement(ref initializedDomains) == 0;
            CallAppExitCallback();
            if (lastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Runs the module exit list, then clears the init flags so NeedsProcessInitialization would
    /// report true again. _cexit runs and the native startup state is reset only when this module
    /// started it. Always returns 0; the cookie is not used.
    /// </summary>
    internal static unsafe int RunExitCleanup(void* cookie)
    {
        _exit_callback();
        perProcessInitialized = false;
        if (nativeInitializedByModule)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeInitializedByModule = false;
        }
        nativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// Undoes a failed start: drops this domain from the count, runs the app-domain exit list and,
    /// for the last domain, the full cleanup. A failure while undoing is thrown together with the
    /// original through ReportNestedFailure.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FinishInitFailure(CrtImplementationDetails.LanguageSupport* t, Exception innerException)
    {
        try
        {
            bool flag = System.Threading.Interlocked.Decrement(ref initializedDomains) == 0;
            CallAppExitCallback();
            if (flag)
            {
                UninitializeDefaultDomain();
            }
        }
        catch (Exception ex)
        {
            ReportNestedFailure(innerException, ex);
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void InitializeModule(CrtImplementationDetails.LanguageSupport* t)
    {
        bool flag = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleTarget((HandleRef*)t, "The C++ module failed to load.\n");
            // The constrained region keeps the increment below from being torn by an asynchronous
            // exception.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try { }
            finally
            {
                // Incrementing inside finally ties the increment and setting flag together, so the
                // catch undoes the count only when it was actually taken.
                System.Threading.Interlocked.Increment(ref initializedDomains);
                flag = true;
            }
            InitializeLanguageSupport(t);
        }
        catch (Exception ex)
        {
            if (flag)
            {
                FinishInitFailure(t, ex);
            }
            // Throws FileLoadException carrying the stage message last stored in the handle and
            // the original exception, so loading the assembly fails.
            ReportLoadFailure(GetHandleTarget((HandleRef*)t), ex);
        }
    }

    /// <summary>
    /// Gives the LanguageSupport a fresh GC handle with no target; StartModule frees it when
    /// start-up ends.
    /// </summary>
    internal static unsafe CrtImplementationDetails.LanguageSupport* AllocateHandle(CrtImplementationDetails.LanguageSupport* t)
    {
        AllocGcHandle((HandleRef*)t);
        return t;
    }

    internal static unsafe void FreeHandle(CrtImplementationDetails.LanguageSupport* t)
    {
        FreeGcHandle((HandleRef*)t);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe HandleRef* AllocGcHandle(HandleRef* t)
    {
        // The handle value is stored as a 32-bit int in the first word.
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    /// <summary>
    /// Frees the handle and zeroes the stored word, so the slot no longer refers to a freed handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(HandleRef* t)
    {
        nint pointer = new System.IntPtr(*(int*)t);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(int*)t = 0;
    }

    /// <summary>
    /// Replaces the handle target with message, which becomes the text of any FileLoadException
    /// thrown during this stage.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe HandleRef* SetHandleTarget(HandleRef* t, string message)
    {
        nint pointer = new System.IntPtr(*(int*)t);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = message;
        return t;
    }

    /// <summary>
    /// Reads the current stage message back; the handle must still be allocated.
    /// </summary>
    internal static unsafe string GetHandleTarget(HandleRef* t)
    {
        nint pointer = new System.IntPtr(*(int*)t);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (string)handle.Target;
    }

    /// <summary>
    /// Adds DestroyAtlReleaseManagedClassFactories to the app-domain exit list, which must already
    /// exist.
    /// </summary>
    internal static unsafe void RegisterAtexit()
    {
        _atexit_m_appdomain(&DestroyAtlReleaseManagedClassFactories);
    }

    /// <summary>
    /// Creates the lock handle when missing and reports whether it exists afterwards; exit-list
    /// setup runs only when this is true.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureExitList()
    {
        if (!ExitListLockExists())
        {
            CreateExitListLock();
        }
        return ExitListLockExists();
    }

    /// <summary>
    /// Allocates a 32-slot native array for the module exit list, with end equal to begin for an
    /// empty list. Returns 1 on success and 0 if the lock handle is missing; RunExitList frees the
    /// array.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (EnsureExitList())
        {
            System.IntPtr t = System.Runtime.InteropServices.Marshal.AllocHGlobal(32 * sizeof(void*));
            __onexitbegin_m = (void**)t.ToPointer();
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same as _initatexit_m for the app-domain list, but always returns 1.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (EnsureExitList())
        {
            System.IntPtr t = System.Runtime.InteropServices.Marshal.AllocHGlobal(32 * sizeof(void*));
            __onexitbegin_app_domain = (void**)t.ToPointer();
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Returns the boxed GCHandle stored in the slot, or null when the slot is 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetHandleValue(CrtImplementationDetails.HandleSlot* t)
    {
        uint value = (uint)(*(int*)t);
        if (value != 0u)
        {
            nint pointer = new System.IntPtr(value);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer's value as a metadata token of this module, resolves that method and
    /// returns its native entry point.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        System.IntPtr t;
        System.RuntimeMethodHandle method = GetThisModuleHandle().ResolveMethodHandle((int)(void*)methodToken);
        t = method.GetFunctionPointer();
        return (delegate*<void*>)t.ToPointer();
    }

    /// <summary>
    /// Zeroes the leading word and sets up empty storage, since AllocateNetworkInfoVector with 0
    /// nulls all three pointers.
    /// </summary>
    internal static unsafe void InitNetworkInfoVector(std.NetworkInfoVector* t)
    {
        *(int*)t = 0;
        AllocateNetworkInfoVector(t, 0u);
    }

    internal static void ThrowVectorTooLong()
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    /// <summary>
    /// Allocates raw storage of _Count * 56 bytes with the runtime operator new; no element is
    /// constructed.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo* AllocateRawNetworkInfo(uint _Count, uint _1)
    {
        return (CAcGSMNetworkInfo*)@new(_Count * 56u);
    }

    /// <summary>
    /// Placement-constructs at _Ptr: the string is copy-constructed first, then the 28 bytes at
    /// offsets 28 to 55, the seven numeric fields, are copied in one block.
    /// </summary>
    internal static unsafe void CopyConstructNetworkInfo(CAcGSMNetworkInfo* _Ptr, CAcGSMNetworkInfo* _Val)
    {
        CAcGSMNetworkInfo* t = (CAcGSMNetworkInfo*)@new(56u, _Ptr);
        ConstructWideString((std.WideString*)t, (std.WideString*)_Val);
        System.Buffer.MemoryCopy((void*)((nint)_Val + 28), (void*)((nint)t + 28), 28, 28);
    }

    /// <summary>
    /// Constructs _Count copies of *_Val one slot after another, 56 bytes apart; a count of 0 does
    /// nothing.
    /// </summary>
    internal static unsafe void UninitFillNetworkInfoRange(CAcGSMNetworkInfo* _First, uint _Count, CAcGSMNetworkInfo* _Val, std.NetworkInfoAllocator* _Al)
    {
        while (_Count != 0u)
        {
            ConstructNetworkInfo(_Al, _First, _Val);
            _First = (CAcGSMNetworkInfo*)((nint)_First + 56);
            _Count--;
        }
    }

    /// <summary>
    /// Copy-constructs each source element into raw destination memory and returns the address
    /// after the last one made; the source is left unchanged.
    /// </summary>
    internal static unsafe CAcGSMNetworkInfo* UninitCopyNetworkInfoRange(CAcGSMNetworkInfo* _First, CAcGSMNetworkInfo* _Last, CAcGSMNetworkInfo* _Dest, std.NetworkInfoAllocator* _Al)
    {
        while ((nint)_First != (nint)_Last)
        {
            ConstructNetworkInfo(_Al, _Dest, _First);
            _Dest = (CAcGSMNetworkInfo*)((nint)_Dest + 56);
            _First = (CAcGSMNetworkInfo*)((nint)_First + 56);
        }
        return _Dest;
    }

    internal static unsafe CAcGSMNetworkInfo* UninitMoveNetworkInfoRange(CAcGSMNetworkInfo* _First, CAcGSMNetworkInfo* _Last, CAcGSMNetworkInfo* _Dest, std.NetworkInfoAllocator* _Al)
    {
        return UninitCopyNetworkInfoRange(_First, _Last, _Dest, _Al);
    }

    /// <summary>
    /// Picks the iterator tag and forwards to the overload that destroys element by element.
    /// </summary>
    internal static unsafe void DestroyNetworkInfoElements(CAcGSMNetworkInfo* _First, CAcGSMNetworkInfo* _Last, std.NetworkInfoAllocator* _Al)
    {
        DestroyNetworkInfoElements(_First, _Last, _Al, SelectIteratorTag(&_First, &_Last));
    }

    internal static unsafe CAcGSMNetworkInfo* GetVectorIteratorValue(std.VectorIterator* t)
    {
        return (CAcGSMNetworkInfo*)*(int*)((nint)t + 4);
    }

    /// <summary>
    /// Adds _Off * 56 bytes to the pointer at offset 4 without checking the container bounds; for
    /// example _Off 2 moves it by 112 bytes.
    /// </summary>
    internal static unsafe std.VectorIterator* AdvanceVectorIterator(std.VectorIterator* t, int _Off)
    {
        *(int*)((nint)t + 4) += _Off * 56;
        return t;
    }

    // This mixed module has both a per-process part and a native part to initialise.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPerProcessPart()
    {
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNativePart()
    {
        return true;
    }

    /// <summary>
    /// Order matters: state is reset first, process parts are set up if needed, both exit lists are
    /// allocated before RegisterAtexit adds to one, and exitHandlerCount is set before the unload
    /// handler is subscribed so that handler will act.
    /// </summary>
    internal static unsafe void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* t)
    {
        ResetExitCount();
        ResetExitSignal();
        ResetLoaderFlag();
        ResetRegisterState();
        ResetUnloadState();
        ResetStartupState();
        ResetInitState();
        if (NeedsProcessInitialization())
        {
            InitializeDefaultDomain(t);
        }
        _initatexit_m();
        _initatexit_app_domain();
        RegisterAtexit();
        exitHandlerCount = 1;
        RegisterUnloadHandler(t);
    }

    /// <summary>
    /// Marks the native part as started by this module when nothing else started it, so
    /// RunExitCleanup later knows to call _cexit; then marks the per-process part done.
    /// </summary>
    internal static void InitializeProcessParts()
    {
        if (HasNativePart() && !nativeInitialized && __native_startup_state == 0)
        {
            __native_startup_state = __enative_startup_state.__initialized;
            nativeInitializedByModule = true;
            nativeInitialized = true;
        }
        if (HasPerProcessPart() && !perProcessInitialized)
        {
            perProcessInitialized = true;
        }
    }

    /// <summary>
    /// The exit-list lock counts as present when moduleHandleSlot holds a non-zero GC handle.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ExitListLockExists()
    {
        fixed (CrtImplementationDetails.HandleSlot* t = &moduleHandleSlot)
        {
            return GetHandleValue(t) != null;
        }
    }

    /// <summary>
    /// Stores a new GC handle to a fresh object in moduleHandleSlot as a 32-bit value.
    /// </summary>
    internal static unsafe void CreateExitListLock()
    {
        fixed (CrtImplementationDetails.HandleSlot* t = &moduleHandleSlot)
        {
            *(int*)t = (int)System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new object()));
        }
    }

    /// <summary>
    /// Appends func to the app-domain exit list, doubling its native array when full; for example a
    /// full 32-slot list grows to 64 and end is rebuilt at begin + 32, because the block may have
    /// moved.
    /// </summary>
    internal static unsafe int _atexit_m_appdomain(delegate*<void> func)
    {
        uint count = (uint)(__onexitend_app_domain - __onexitbegin_app_domain);
        if (count == __exit_list_size_app_domain)
        {
            __exit_list_size_app_domain *= 2u;
            System.IntPtr t = System.Runtime.InteropServices.Marshal.ReAllocHGlobal((nint)__onexitbegin_app_domain, (nint)(__exit_list_size_app_domain * sizeof(void*)));
            __onexitbegin_app_domain = (void**)t.ToPointer();
            __onexitend_app_domain = __onexitbegin_app_domain + count;
        }
        *__onexitend_app_domain = (void*)func;
        __onexitend_app_domain++;
        return 0;
    }

    /// <summary>
    /// Exit-list entry for the ATL release object; it passes the field's fixed address to
    /// ReleaseManagedFactories.
    /// </summary>
    internal static unsafe void DestroyAtlReleaseManagedClassFactories()
    {
        fixed (ATL.CAtlReleaseManagedClassFactories* t = &_AtlReleaseManagedClassFactories)
        {
            ReleaseManagedFactories(t);
        }
    }

    /// <summary>
    /// Drains the app-domain list; OnAppDomainUnload and FinishInitFailure reach it through
    /// CallAppExitCallback.
    /// </summary>
    internal static unsafe void _app_exit_callback()
    {
        RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
    }

    /// <summary>
    /// Drains the module list; RunExitCleanup calls this first.
    /// </summary>
    internal static unsafe void _exit_callback()
    {
        RunExitList(ref __onexitbegin_m, ref __onexitend_m);
    }

    // Takes an exit list off its fields, runs it newest first and frees it.
    internal static unsafe void RunExitList(ref void** _First, ref void** _Last)
    {
        void** begin = _First;
        void** end = _Last;
        // Clearing the fields before running means a second call, such as from the other unload
        // event or from a callback, finds null and returns.
        _First = null;
        _Last = null;
        if (begin == null)
            return;
        while (end != begin)
        {
            // Stepping end back before each call runs entries in reverse of registration.
            end--;
            ((delegate*<void>)*end)();
        }
        System.Runtime.InteropServices.Marshal.FreeHGlobal((nint)begin);
    }

    /// <summary>
    /// Runs the shared process cleanup.
    /// </summary>
    internal static unsafe void UninitializeDefaultDomain()
    {
        RunExitCleanup(null);
    }

    // The module start that loading the assembly runs.
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static unsafe void StartModule()
    {
        // The LanguageSupport holds only a GC handle whose target is the current stage message;
        // freeing it in finally releases it whether start-up succeeds or throws.
        CrtImplementationDetails.LanguageSupport t;
        AllocateHandle(&t);
        try
        {
            InitializeModule(&t);
        }
        finally
        {
            FreeHandle(&t);
        }
    }
}
