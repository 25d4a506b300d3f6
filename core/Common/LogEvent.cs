namespace BelneVo.Core.Common
{
    /// <summary>
    /// Receives a rendered log line.
    /// </summary>
    public delegate void LogEvent(string s);
}
