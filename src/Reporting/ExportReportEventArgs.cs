/*
 * Event argument that carries the export target chosen for a report, fixed at construction.
 */
using System;

namespace valbeDor.Reporting
{
    class ExportReportEventArgs : EventArgs
    {
        public ExportReportEventArgs(ExportToEnum exportTo) { ExportTo = exportTo; }
        public ExportToEnum ExportTo { get; private set; }
    }
}
