namespace CentralManagement.Common.Enums
{
    /// <summary>
    /// Format an appender writes in; stored and sent by its name.
    /// </summary>
    public enum LogAppenderFormatsEnum
    {
        Text,
        Xml
    }
}
