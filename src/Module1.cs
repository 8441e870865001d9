/*
 * Declares the static state shared by the start-up and shutdown methods and the native entry
 * points the code calls: C++ runtime string, exception and memory functions, Windows
 * synchronization and conversion calls, and the CAcByteStream read and write operators. The
 * progress, flag and counter fields are set by InitializeLanguageSupport and
 * InitializeProcessParts and read by OnAppDomainUnload and RunExitCleanup, while the two pairs of
 * exit-list pointers hold native arrays of function pointers. C++ member functions are imported
 * with ThisCall, so the object pointer goes first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using CrtImplementationDetails;

internal partial class Module1
{
    /// <summary>
    /// Set to 1 by the first OnAppDomainUnload through Interlocked.Exchange and back to 0 by
    /// ResetExitSignal. FixedAddressValueType keeps each field marked with it at one address, so
    /// raw pointers to them stay valid.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitSignaled;

    /// <summary>
    /// The progress fields are set to NotStarted by the Reset methods at the start of
    /// InitializeLanguageSupport.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State initState;

    [FixedAddressValueType]
    internal static bool loaderLocked;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State unloadState;

    /// <summary>
    /// Set to 1 once InitializeLanguageSupport has built the exit lists; OnAppDomainUnload does
    /// nothing while it is 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitHandlerCount;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State registerState;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State startupState;

    /// <summary>
    /// Capacity of the app-domain exit list in slots, 32 at first and doubled by
    /// _atexit_m_appdomain each time it fills.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Holds the GC handle whose presence lets EnsureExitList report success; 0 means none yet.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.HandleSlot moduleHandleSlot;

    // The exit lists hold function pointers as void*: Mono cannot compile code that names a pointer to a function pointer.
    [FixedAddressValueType]
    internal static unsafe void** __onexitbegin_app_domain;

    /// <summary>
    /// One past the last registered entry; end minus begin is the entry count, and RunExitList
    /// nulls both before the entries run.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void** __onexitend_app_domain;

    /// <summary>
    /// Count of domains that began start-up; the one that brings it back to 0 runs RunExitCleanup.
    /// </summary>
    [FixedAddressValueType]
    internal static int initializedDomains;

    /// <summary>
    /// Set by InitializeProcessParts and cleared by RunExitCleanup.
    /// </summary>
    [FixedAddressValueType]
    internal static bool perProcessInitialized;

    [FixedAddressValueType]
    internal static bool nativeInitialized;

    /// <summary>
    /// True only when this module moved the native startup state to initialized, and so must call
    /// _cexit at shutdown.
    /// </summary>
    [FixedAddressValueType]
    internal static bool nativeInitializedByModule;

    /// <summary>
    /// 0 means uninitialized; NeedsProcessInitialization and InitializeProcessParts act on the
    /// native part only then.
    /// </summary>
    [FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;

    /// <summary>
    /// uint.MaxValue marks no reason recorded, which IsNativeRuntimeActive reads as active; the
    /// same holds for __native_vcclrit_reason.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __native_dllmain_reason = uint.MaxValue;

    [FixedAddressValueType]
    internal static uint __native_vcclrit_reason = uint.MaxValue;

    /// <summary>
    /// Module exit list, drained by RunExitCleanup through _exit_callback; its capacity in slots is
    /// __exit_list_size_m.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void** __onexitbegin_m;

    [FixedAddressValueType]
    internal static unsafe void** __onexitend_m;

    [FixedAddressValueType]
    internal static uint __exit_list_size_m;

    /// <summary>
    /// Its fixed address is what DestroyAtlReleaseManagedClassFactories passes at exit.
    /// </summary>
    [FixedAddressValueType]
    internal static ATL.CAtlReleaseManagedClassFactories _AtlReleaseManagedClassFactories;

    /// <summary>
    /// Read by GetFacilityLockErrorState when deciding whether to replace a zero result.
    /// </summary>
    internal static uint gdwFacilityErrorCode;

    /// <summary>
    /// Declared without DllImport, so its body is supplied natively; PreserveSig returns the value
    /// as is.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetHexValue(uint p0);

    /// <summary>
    /// C++ string members: p0 is the string object, and overloads differ only by argument type, so
    /// the cast at the call site picks the entry point.
    /// </summary>
    [DllImport("msvcp90.dll", EntryPoint = "??4?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV01@ABV01@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.NarrowString* AssignNarrowString(std.NarrowString* p0, std.NarrowString* p1);

    [DllImport("msvcp90.dll", EntryPoint = "??4?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV01@PBD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.NarrowString* AssignNarrowString(std.NarrowString* p0, sbyte* p1);

    [DllImport("msvcp90.dll", EntryPoint = "??1?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyNarrowString(std.NarrowString* p0);

    /// <summary>
    /// Returns the string's internal buffer, valid until that string is changed or destroyed.
    /// </summary>
    [DllImport("msvcp90.dll", EntryPoint = "?c_str@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBEPBDXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* GetNarrowStringText(std.NarrowString* p0);

    /// <summary>
    /// Constructors take raw memory in p0 and return it; the matching destructor must run before
    /// that memory is reused or freed.
    /// </summary>
    [DllImport("msvcp90.dll", EntryPoint = "??0?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.WideString* ConstructWideString(std.WideString* p0);

    [DllImport("msvcp90.dll", EntryPoint = "??0?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QAE@ABV01@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.WideString* ConstructWideString(std.WideString* p0, std.WideString* p1);

    [DllImport("msvcp90.dll", EntryPoint = "??0?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QAE@PBG@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.WideString* ConstructWideString(std.WideString* p0, ushort* p1);

    [DllImport("msvcp90.dll", EntryPoint = "??1?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyWideString(std.WideString* p0);

    [DllImport("msvcp90.dll", EntryPoint = "??4?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QAEAAV01@ABV01@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.WideString* AssignWideString(std.WideString* p0, std.WideString* p1);

    [DllImport("msvcp90.dll", EntryPoint = "??4?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QAEAAV01@PBG@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.WideString* AssignWideString(std.WideString* p0, ushort* p1);

    [DllImport("msvcp90.dll", EntryPoint = "??Y?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QAEAAV01@ABV01@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.WideString* AppendWideString(std.WideString* p0, std.WideString* p1);

    [DllImport("msvcp90.dll", EntryPoint = "??Y?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QAEAAV01@PBG@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.WideString* AppendWideString(std.WideString* p0, ushort* p1);

    [DllImport("msvcp90.dll", EntryPoint = "?c_str@?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QBEPBGXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern ushort* GetWideStringText(std.WideString* p0);

    [DllImport("msvcp90.dll", EntryPoint = "?length@?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@QBEIXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetWideStringLength(std.WideString* p0);

    /// <summary>
    /// Copies with no length limit, so p0 must have room for p1 and its terminator.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "lstrcpyW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern ushort* lstrcpyW(ushort* p0, ushort* p1);

    /// <summary>
    /// The runtime operator new; memory from it goes back through delete, as DeallocateNetworkInfo
    /// does.
    /// </summary>
    [DllImport("msvcr90.dll", EntryPoint = "??2@YAPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint p0);

    [DllImport("kernel32.dll", EntryPoint = "LocalFree", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* LocalFree(void* p0);

    [DllImport("msvcr90.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("msvcr90.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxDetectRethrow(void* p0);

    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CloseHandle(void* p0);

    [DllImport("kernel32.dll", EntryPoint = "ReleaseMutex", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ReleaseMutex(void* p0);

    /// <summary>
    /// Stream extraction overloads: the pointer type picks the width read, so WideString*, uint*,
    /// ushort* and int* fields must be cast correctly. Each returns the stream pointer for
    /// chaining.
    /// </summary>
    [DllImport("AcHost.dll", EntryPoint = "??5CAcByteStream@@QAEAAV0@AAV?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern CAcByteStream* ReadFromStream(CAcByteStream* p0, std.WideString* p1);

    [DllImport("AcHost.dll", EntryPoint = "??5CAcByteStream@@QAEAAV0@AAK@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern CAcByteStream* ReadFromStream(CAcByteStream* p0, uint* p1);

    [DllImport("AcHost.dll", EntryPoint = "??5CAcByteStream@@QAEAAV0@AAG@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern CAcByteStream* ReadFromStream(CAcByteStream* p0, ushort* p1);

    [DllImport("AcHost.dll", EntryPoint = "??5CAcByteStream@@QAEAAV0@AAH@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern CAcByteStream* ReadFromStream(CAcByteStream* p0, int* p1);

    /// <summary>
    /// Insertion overloads matching the extraction ones; a field must use the same type in both
    /// directions for the data to round-trip.
    /// </summary>
    [DllImport("AcHost.dll", EntryPoint = "??6CAcByteStream@@QAEAAV0@ABV?$basic_string@GU?$char_traits@G@std@@V?$allocator@G@2@@std@@@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern CAcByteStream* WriteToStream(CAcByteStream* p0, std.WideString* p1);

    [DllImport("AcHost.dll", EntryPoint = "??6CAcByteStream@@QAEAAV0@ABK@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern CAcByteStream* WriteToStream(CAcByteStream* p0, uint* p1);

    [DllImport("AcHost.dll", EntryPoint = "??6CAcByteStream@@QAEAAV0@ABG@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern CAcByteStream* WriteToStream(CAcByteStream* p0, ushort* p1);

    [DllImport("AcHost.dll", EntryPoint = "??6CAcByteStream@@QAEAAV0@ABH@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern CAcByteStream* WriteToStream(CAcByteStream* p0, int* p1);

    /// <summary>
    /// Used by DestroyCriticalSection; the critical section must not be held or used afterwards.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("msvcr90.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// p1 nonzero makes a manual-reset event and p2 nonzero makes it start signalled.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateEventW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* CreateEventW(_SECURITY_ATTRIBUTES* p0, int p1, int p2, ushort* p3);

    /// <summary>
    /// The descriptor returned through p2 is allocated by the system and is released with
    /// LocalFree.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "ConvertStringSecurityDescriptorToSecurityDescriptorW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ConvertStringSecurityDescriptorToSecurityDescriptorW(ushort* p0, uint p1, void** p2, uint* p3);

    [DllImport("kernel32.dll", EntryPoint = "ResetEvent", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ResetEvent(void* p0);

    [DllImport("msvcr90.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcr90.dll", EntryPoint = "??3@YAXPAX@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* p0);

    /// <summary>
    /// Imported with SetLastError like the others, so the runtime also saves the error after each
    /// call for Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastError();

    [DllImport("msvcr90.dll", EntryPoint = "strcmp", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int strcmp(sbyte* p0, sbyte* p1);

    [DllImport("kernel32.dll", EntryPoint = "lstrlenW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int lstrlenW(ushort* p0);

    [DllImport("msvcr90.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcr90.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void FreeNativeBlock(void* p0);

    /// <summary>
    /// Called by the iterator checks when an iterator is unbound, belongs to another vector or
    /// points out of range.
    /// </summary>
    [DllImport("msvcr90.dll", EntryPoint = "_invalid_parameter_noinfo", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    [DllImport("kernel32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    [DllImport("AcHost.dll", EntryPoint = "?GetLogInfo@@YAPAVAcLogInfo@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern AcLogInfo* GetLogInfo();

    /// <summary>
    /// Used by AtlW2AHelper; a return of 0 means the conversion failed.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "WideCharToMultiByte", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int WideCharToMultiByte(uint p0, uint p1, ushort* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    [DllImport("msvcr90.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Copies with no length limit, so p0 must have room for p1 and its terminator.
    /// </summary>
    [DllImport("msvcr90.dll", EntryPoint = "strcpy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* strcpy(sbyte* p0, sbyte* p1);

    [DllImport("kernel32.dll", EntryPoint = "SetEvent", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetEvent(void* p0);

    /// <summary>
    /// With uint.MaxValue as p1 the wait has no timeout, as in WaitMutexLock.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "WaitForSingleObject", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint WaitForSingleObject(void* p0, uint p1);

    /// <summary>
    /// Takes and returns double; PowFloat narrows the result to float.
    /// </summary>
    [DllImport("msvcr90.dll", EntryPoint = "pow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double pow(double p0, double p1);

    /// <summary>
    /// exception constructors build into raw memory in p0; DestroyException must run before that
    /// memory is reused.
    /// </summary>
    [DllImport("msvcr90.dll", EntryPoint = "??0exception@std@@QAE@ABV01@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.exception* ConstructException(std.exception* p0, std.exception* p1);

    [DllImport("msvcr90.dll", EntryPoint = "??0exception@std@@QAE@ABQBD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.exception* ConstructException(std.exception* p0, sbyte** p1);

    [DllImport("msvcr90.dll", EntryPoint = "??0exception@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern std.exception* ConstructException(std.exception* p0);

    [DllImport("msvcr90.dll", EntryPoint = "??1exception@std@@UAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DestroyException(std.exception* p0);

    /// <summary>
    /// p1 nonzero makes the calling thread the first owner of the new mutex.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateMutexW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* CreateMutexW(_SECURITY_ATTRIBUTES* p0, int p1, ushort* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _getFiberPtrId();

    [DllImport("msvcr90.dll", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Throws FileLoadException with the stage message and the cause, ending start-up with that
    /// error; it never returns.
    /// </summary>
    public static void ReportLoadFailure(string p0, System.Exception p1)
    {
        throw new System.IO.FileLoadException(p0, p1);
    }

    /// <summary>
    /// Overload taking only a message, bound to a native runtime export rather than throwing here.
    /// </summary>
    [DllImport("msvcm90.dll", EntryPoint = "ReportLoadFailure", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReportLoadFailure(string p0);

    [DllImport("msvcm90.dll", EntryPoint = "ReportUnexpectedFailure", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReportUnexpectedFailure();

    /// <summary>
    /// Keeps both the start-up failure and the failure while undoing it as inner exceptions of one
    /// AggregateException.
    /// </summary>
    public static void ReportNestedFailure(System.Exception p0, System.Exception p1)
    {
        throw new AggregateException("The C++ module failed to load, and undoing its initialization failed too.\n", p0, p1);
    }

    /// <summary>
    /// Subscribes the same handler to domain unload and process exit, so it can be raised twice;
    /// exitSignaled in OnAppDomainUnload stops the second run.
    /// </summary>
    public static void RegisterUnloadEvent(System.EventHandler p0)
    {
        AppDomain.CurrentDomain.DomainUnload += p0;
        AppDomain.CurrentDomain.ProcessExit += p0;
    }

    /// <summary>
    /// Runs the C runtime's exit-time cleanup without ending the process; RunExitCleanup calls it
    /// only when nativeInitializedByModule is set.
    /// </summary>
    [DllImport("msvcr90.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    [DllImport("msvcr90.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Ends the process and does not return.
    /// </summary>
    [DllImport("msvcr90.dll", EntryPoint = "?terminate@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void terminate();
}
