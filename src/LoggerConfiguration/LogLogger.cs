/*
 * Maps LOG_LOGGERS, keyed by the logger name string, with a description as the only other column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models.LoggerConfiguration
{
    [Table("LOG_LOGGERS")]
    public class LogLogger
    {
        [Key]
        public string LoggerName { get; set; }
        public string LoggerDescription { get; set; }
    }
}
