/*
 * Static fields share one device API object, a default profile and an initialization marker.
 */
using System;
using F3507gAPI;

internal class SonyGlobalRef
{
    public static int mbAPIStackIntialized;
    public static EricssonWirelessDevice mobjSonyAPIStack;
    public static ValueType mobjDefaultProfile;
    
    private SonyGlobalRef()
    {
    }
}
