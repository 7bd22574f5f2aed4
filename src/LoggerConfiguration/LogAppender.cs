/*
 * Entity Framework entity for LOG_APPENDERS. The format is persisted and serialized as a string,
 * while code works with the enum. The string property parses into the enum and reads back from it,
 * so only the enum holds state.
 */
using CentralManagement.Common.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models.LoggerConfiguration
{
    [Table("LOG_APPENDERS")]
    public class LogAppender
    {
        [Key]
        public int LogAppendersKey { get; set; }
        public string AppenderName { get; set; }
        public string AppenderFormat
        {
            get
            {
                return AppenderFormatEnum.ToString();
            }

            set
            {
                // Enum.Parse is case-sensitive here and throws on null or on a name the enum does
                // not define.
                AppenderFormatEnum = (LogAppenderFormatsEnum)System.Enum.Parse(typeof(LogAppenderFormatsEnum), value);
            }
        }

        [JsonIgnore]
        [NotMapped]
        public LogAppenderFormatsEnum AppenderFormatEnum { get; set; }

        public string AppenderImplementation { get; set; }
        public string Description { get; set; }

        [JsonIgnore]
        public virtual ICollection<LogIdentifiedAppender> IdentifiedAppenders { get; set; }
    }
}
