/*
 * Keeps the handlers for device, radio, SIM, connection, network-selection and GPS events in
 * public static fields, along with an int initialization marker and the last PLMN selection-mode
 * arguments. The private constructor stops other classes from creating instances, so code reaches
 * these fields through the type itself. Disposal follows the standard pattern: the public Dispose
 * calls the protected overload with true, which calls ReleaseResources.
 */
using System;
using F3507gAPI;
using System.Security.Permissions;
using System.Runtime.InteropServices;

class SonyEventHandler : IDisposable
{
    // Event Handler Declartion
    public static DeviceCommunicatingEventhandler pfnDeviceHandler;
    /// <summary>
    /// Being public and static, each handler is shared process-wide and any caller can replace it.
    /// </summary>
    public static RadioEventhandler pfnRadioEventHandler;
    public static DeviceInsertedEventhandler pfnDeviceInsertedEventHandler;
    public static ConnectionStatisticsEventhandler pfnConnStaticsEventHandler;
    public static ConnectionStatusEventhandler pfnConnStatusEventHandler;
    public static SIMLockStatusEventhandler pfnSimStatusEventHandler;
    public static SIMUnlockEventhandler pfnSimUnlockEventHandler;
    public static SIMUnlockRetryEventhandler pfnSIMUnlockRetryEventhandler;
    public static FacilityLockEventhandler pfnFacilityLockEventhandler;
    public static SignalStrengthEventhandler pfnSignalEventHandler;
    public static NetworkStatusEventhandler pfnNetworkStatusEventHandler;
    public static PLMNSIdentifiedEventhandler pfnPLMNsIdentifiedEventhandler;
    public static PLMNSelectionModeEventhandler pfnPLMNSelectionModeEventhandler;
    public static GPSDeviceFoundEventhandler pfnGPSDeviceFoundEventhandler;
    public static GPSStatusEventhandler pfnGPSStatusEventhandler;
    public static GPSModeChangedEventhandler pfnGPSModeChangedEventhandler;
    public static int mbEventHandlerInitlized;
    public static PLMNSelectionModeEventArgs pobjPLMNSelectionModeEventArgs;

    private SonyEventHandler()
    {
    }
    private void ReleaseResources()
    {
    }
    /// <summary>
    /// U1 marshals the bool as a single byte, and resources are released only when disposing is
    /// true.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseResources();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // This runs after cleanup, so the runtime skips finalizing an object that has already been
        // disposed.
        GC.SuppressFinalize(this);
    }
}
