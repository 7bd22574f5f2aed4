/*
 * Maps LOG_DEFAULT_APPENDER, keyed by LoggerName, so each logger name has at most one appender
 * key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models.LoggerConfiguration
{
    [Table("LOG_DEFAULT_APPENDER")]
    public class LogDefaultAppender
    {
        [Key]
        public string LoggerName { get; set; }
        public int logAppendersKey { get; set; }
    }
}
