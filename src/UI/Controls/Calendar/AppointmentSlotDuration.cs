namespace valbeDor.UI.Controls.Calendar
{
    /// <summary>
    /// Available durations for newly created appointments.
    /// </summary>
    public enum AppointmentSlotDuration
    {
        /// <summary>
        /// Each value is the number of slots per hour, for example 60 / 15 = 4 for FifteenMinutes.
        /// </summary>
        SixtyMinutes = 1,
        ThirtyMinutes = 2,
        TwentyMinutes = 3,
        FifteenMinutes = 4,
        TenMinutes = 6,
        FiveMinutes = 12
    }
}
