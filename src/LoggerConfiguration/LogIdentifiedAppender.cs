/*
 * Join entity linking a LogIdentifiedLogger to a LogAppender. Its integer keys share the
 * principals' key names, so Entity Framework uses them as foreign keys by convention.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models.LoggerConfiguration
{
    [Table("LOG_IDENTIFIED_APPENDERS")]
    public class LogIdentifiedAppender
    {
        public LogIdentifiedAppender() { }

        [Key]
        public int LogIdentifiedAppendersKey { get; set; }

        public int LogIdentifiedLoggersKey { get; set; }

        public int LogAppendersKey { get; set; }

        /// <summary>
        /// Ignored in JSON so that serializing a logger's appenders does not cycle back to the
        /// logger.
        /// </summary>
        [JsonIgnore]
        public virtual LogIdentifiedLogger IdentifiedLogger { get; set; }

        public virtual LogAppender Appender { get; set; }

        public bool Core { get; set; }
    }
}
