// Stands in for Vanara PowrProf (Vanara.PInvoke.PowrProf.DeviceNotifyCallbackRoutine): the callback of a power change,
// whose type is a PowerBroadcastType value.
using System;

namespace Vanara.PInvoke
{
    public static partial class PowrProf
    {
        public delegate Win32Error DeviceNotifyCallbackRoutine(IntPtr context, uint type, IntPtr setting);
    }
}
