// Stand-in for F3507gAPI, the device maker's .NET API for the F3507g module, which is not served.
// It holds only the types that CalroBex names; it talks to no device.
using System;

namespace F3507gAPI
{
    public class EricssonWirelessDevice
    {
    }

    // The code writes the modes as plain ints: 0, 1 and 2.
    public enum RadioMode
    {
    }

    public class PLMNSelectionModeEventArgs : EventArgs
    {
    }

    public delegate void DeviceCommunicatingEventhandler(object sender, EventArgs e);
    public delegate void RadioEventhandler(object sender, EventArgs e);
    public delegate void DeviceInsertedEventhandler(object sender, EventArgs e);
    public delegate void ConnectionStatisticsEventhandler(object sender, EventArgs e);
    public delegate void ConnectionStatusEventhandler(object sender, EventArgs e);
    public delegate void SIMLockStatusEventhandler(object sender, EventArgs e);
    public delegate void SIMUnlockEventhandler(object sender, EventArgs e);
    public delegate void SIMUnlockRetryEventhandler(object sender, EventArgs e);
    public delegate void FacilityLockEventhandler(object sender, EventArgs e);
    public delegate void SignalStrengthEventhandler(object sender, EventArgs e);
    public delegate void NetworkStatusEventhandler(object sender, EventArgs e);
    public delegate void PLMNSIdentifiedEventhandler(object sender, EventArgs e);
    public delegate void PLMNSelectionModeEventhandler(object sender, PLMNSelectionModeEventArgs e);
    public delegate void GPSDeviceFoundEventhandler(object sender, EventArgs e);
    public delegate void GPSStatusEventhandler(object sender, EventArgs e);
    public delegate void GPSModeChangedEventhandler(object sender, EventArgs e);
}
