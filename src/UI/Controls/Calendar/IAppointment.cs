/*
 * Contract for a calendar appointment with an id, a subject, and settable start and end dates.
 */
using System;

namespace valbeDor.UI.Controls.Calendar
{
    interface iAppointment
    {
        int AppointmentId { get; set; }
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
        string Subject { get; set; } 
    }
}
