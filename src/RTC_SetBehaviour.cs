/*
 * Declares two choices for whether a mutex is released or kept after the RTC is set.
 */
using System.Windows.Forms;

namespace Support_900
{
    public enum RTC_SetBehaviour {AfterSettingRTC_ReleaseMutex, AfterSettingRTC_KeepMutex};
}
