/*
 * Contract for the report screen: it shows a Report and raises events when the period is replaced
 * or stepped by a delta, and when export or email is requested.
 */
using System;
using valbeDor.Logic;
using valbeDor.Reporting;

namespace valbeDor.UI.Views
{
    interface IReportView : IView
    {
        #region Methods

        void ShowReport(Report report);

        #endregion

        #region Events

        event EventHandler<TimePeriodEventArgs> TimePeriodChanged;
        event EventHandler<DeltaEventArgs> TimePeriodIncrement;
        event EventHandler<ExportReportEventArgs> ExportRequested;
        event EventHandler EmailRequested;

        #endregion
    }
}
