namespace CentralManagement.Common.Enums
{
    /// <summary>
    /// Logging level, from everything to nothing; stored and sent by its name.
    /// </summary>
    public enum LogLevelsEnum
    {
        All,
        Debug,
        Info,
        Warn,
        Error,
        Fatal,
        Off
    }
}
