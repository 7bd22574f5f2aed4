/*
 * Entity Framework entity for LOG_IDENTIFIED_LOGGERS describing, for one identifier, a logger's
 * level, type, role and appenders. Three properties are stored as strings but backed by unmapped,
 * JSON-ignored enum properties. Each string getter returns the enum's name and each setter parses
 * into the enum, so the enum is the only state, and writing then reading normalizes the text. The
 * appenders collection is virtual so Entity Framework can lazily load the LogIdentifiedAppender
 * rows.
 */
using CentralManagement.Common.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models.LoggerConfiguration
{
    [Table("LOG_IDENTIFIED_LOGGERS")]
    public class LogIdentifiedLogger
    {
        public LogIdentifiedLogger() { }

        public LogIdentifiedLogger(string identifierName, string identifierType, string componentRole, string loggerLevel, string loggerName, bool core, DateTime lastUpdate, ICollection<LogIdentifiedAppender> identifiedAppenders)
        {
            // Zero leaves the identity column to assign the real key on insert.
            this.LogIdentifiedLoggersKey = 0;
            // Null arguments are replaced with empty strings before they reach the property
            // setters.
            this.IdentifierName = (identifierName != null) ? identifierName : "";
            this.IdentifierType = (identifierType != null) ? identifierType : "";
            this.ComponentRole = (componentRole != null) ? componentRole : "";
            this.LoggerLevel = (loggerLevel != null) ? loggerLevel : "";
            this.LoggerName = (loggerName != null) ? loggerName : "";
            this.Core = core;
            this.LastUpdate = lastUpdate;
            this.IdentifiedAppenders = identifiedAppenders;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LogIdentifiedLoggersKey { get; set; }
        public string IdentifierName { get; set; }
        public string IdentifierType {
            get
            {
                return IdentifierTypeEnum.ToString();
            }
            set
            {
                // Enum.Parse throws for null or for a name not defined by the enum, and its
                // matching is case-sensitive.
                IdentifierTypeEnum = (LogIdentifierTypesEnum)System.Enum.Parse(typeof(LogIdentifierTypesEnum), value);
            }
        }

        [JsonIgnore]
        [NotMapped]
        public LogIdentifierTypesEnum IdentifierTypeEnum { get; set; }

        public string ComponentRole
        {
            get
            {
                return ComponentRoleEnum.ToString();
            }
            set
            {
                ComponentRoleEnum = (ComponentRolesEnum)System.Enum.Parse(typeof(ComponentRolesEnum), value);
            }
        }

        [JsonIgnore]
        [NotMapped]
        public ComponentRolesEnum ComponentRoleEnum { get; set; }

        public string LoggerLevel
        {
            get
            {
                return LoggerLevelEnum.ToString();
            }
            set
            {
                // Numeric text also parses. Setting "2" stores enum value 2, and the getter then
                // returns that member's name, or "2" if no member has that value.
                LoggerLevelEnum = (LogLevelsEnum)System.Enum.Parse(typeof(LogLevelsEnum), value);
            }
        }

        [JsonIgnore]
        [NotMapped]
        public LogLevelsEnum LoggerLevelEnum { get; set; }

        public string LoggerName { get; set; }
        public bool Core { get; set; }
        public DateTime LastUpdate { get; set; }

        public virtual ICollection<LogIdentifiedAppender> IdentifiedAppenders { get; set; }
    }
}
