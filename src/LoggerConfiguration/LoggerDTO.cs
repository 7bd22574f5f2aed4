/*
 * Logger data carrier holding the level as the enum itself, its appender DTOs and a
 * default-appender flag.
 */
using CentralManagement.Common.Enums;
using System.Collections.Generic;

namespace CentralManagement.Models.LoggerConfiguration
{
    public class LoggerDTO
    {
        public string LoggerName { get; set; }

        public LogLevelsEnum LoggerLevel { get; set; }

        public virtual ICollection<AppenderDTO> Appenders { get; set; }

        public bool DefaultAppender { get; set; }
    }
}
