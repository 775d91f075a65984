using System;

namespace PassiveView.Reports
{
    public enum ReportType
    {
        REPORT_TYPE_DETAILED,
        REPORT_TYPE_SUMMARY
    }
}
