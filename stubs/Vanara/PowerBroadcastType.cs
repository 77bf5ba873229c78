// Stands in for Vanara PowrProf: the power-management events (PBT_*) its callbacks carry, Vanara's PowerBroadcastType
// (in Vanara.PInvoke.User32 there). It sits in the namespace of the two files that use it (SystemPowerNotifications.cs
// and FrmMain.Events.cs), since neither imports a Vanara namespace that could hold it.
namespace PELDEBEX.Client.Main.Shell
{
    public enum PowerBroadcastType : uint
    {
        PBT_APMQUERYSUSPEND = 0x0000,
        PBT_APMQUERYSUSPENDFAILED = 0x0002,
        PBT_APMSUSPEND = 0x0004,
        PBT_APMRESUMECRITICAL = 0x0006,
        PBT_APMRESUMESUSPEND = 0x0007,
        PBT_APMBATTERYLOW = 0x0009,
        PBT_APMPOWERSTATUSCHANGE = 0x000A,
        PBT_APMOEMEVENT = 0x000B,
        PBT_APMRESUMEAUTOMATIC = 0x0012,
        PBT_POWERSETTINGCHANGE = 0x8013
    }
}
