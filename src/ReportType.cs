/// <summary>
/// Report span: daily, weekly or monthly, numbered 0 to 2.
/// </summary>
enum ReportType
{
    Daily = 0,
    Weekly = 1,
    Monthly = 2
}
