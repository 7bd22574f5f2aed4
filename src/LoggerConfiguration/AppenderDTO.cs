/*
 * Plain data carrier pairing an appender name with its implementation string.
 */
namespace CentralManagement.Models.LoggerConfiguration
{
    public class AppenderDTO
    {
        public string AppenderName { get; set; }
        public string AppenderImplementation { get; set; }
    }
}
