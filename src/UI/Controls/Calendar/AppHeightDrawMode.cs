namespace valbeDor.UI.Controls.Calendar
{
    /// <summary>
    /// The block modes round to half-hour blocks; the All modes affect every appointment, the Short
    /// modes only those under 30 minutes, leaving the rest at true height.
    /// </summary>
    public enum AppHeightDrawMode
    {
        /// <summary>
        /// Draw the appointments exactly how high they really are
        /// </summary>
        TrueHeightAll,

        /// <summary>
        /// Draw full height of the appointment, up to half hour blocks
        /// </summary>
        FullHalfHourBlocksAll,

        /// <summary>
        /// Draw full height of the appointment, up to half hour blocks, for end 
        /// time of the appointments
        /// </summary>
        EndHalfHourBlocksAll,

        /// <summary>
        /// Draw full height of the appointment, up to half hour blocks, only
        /// when the appointment is less than 30 minutes. Draws otherwise 
        /// normally.
        /// </summary>
        FullHalfHourBlocksShort,

        /// <summary>
        /// Draw full height of the appointment, up to half hour blocks, for
        /// end time of appointments which are less than 30 minutes. Draws 
        /// otherwise normally
        /// </summary>
        EndHalfHourBlocksShort
    }
}
