/*
 * Lists the auto-reservation modes with explicit numbers, so each value always serializes as the
 * same number. Each mode's Description states when an advice is still created.
 */
using System.ComponentModel;

namespace MOM.External.API
{
    public enum EAutoReservationsMode
    {
        [Description("Wyłączone")]
        OFF = 0,

        [Description("Włączone w pełnym zakresie. Awizo utworzy się tylko wtedy gdy proces 'autorezerwacji' powiedzie się w pełni.")]
        ON_FULL = 1,

        [Description("Włączone, ale gdy brakuje stanu to awizo i tak sie utworzy z pominięciem dostępności.")]
        ON_IGNORE_STOCK = 2,

        [Description("Włączone, ale ...")]
        ON_OTHER = 4
    }
}
