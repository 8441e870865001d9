// The connection manager's WAN service type; the code uses the values 1 to 4.
internal enum __AC_WAN_SERVICE_TYPE
{
}
