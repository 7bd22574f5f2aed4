/*
 * Builds a logger with one appender linked through a LogIdentifiedAppender row, where the appender
 * refers back to that same row list, then checks the logger's JSON and a DTO round trip. Because
 * the references form a cycle, serialization finishing without a reference-loop error shows that
 * one side of the cycle is not written.
 */
using CentralManagement.Common.Enums;
using CentralManagement.Models.LoggerConfiguration;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CentralManagement.Models.Tests
{
    /// <summary>
    /// A logger setting with its appenders goes to JSON by names and without a loop.
    /// </summary>
    public class LoggerSettingsTests
    {
        [Fact]
        public void IdentifiedLoggerTravelsWithItsAppendersByName()
        {
            var appender = new LogAppender { LogAppendersKey = 4, AppenderName = "RollingFile", AppenderFormat = "Xml", AppenderImplementation = "RollingFileAppender" };
            var links = new List<LogIdentifiedAppender>();
            // Null identifier and logger names go in here, and the asserts below require both to
            // come out as empty strings.
            var logger = new LogIdentifiedLogger(null, "Machine", "Client", "Warn", null, false, new DateTime(2026, 3, 1), links);
            // The row is created after the logger because it refers to it. The list was already
            // handed to the logger, so the logger sees the row once it is added.
            links.Add(new LogIdentifiedAppender { LogAppendersKey = 4, Appender = appender, IdentifiedLogger = logger });
            appender.IdentifiedAppenders = links;

            var json = JsonConvert.SerializeObject(logger);
            Assert.Contains("\"IdentifierName\":\"\"", json);
            Assert.Contains("\"LoggerName\":\"\"", json);
            Assert.Contains("\"IdentifierType\":\"Machine\"", json);
            Assert.Contains("\"ComponentRole\":\"Client\"", json);
            Assert.Contains("\"LoggerLevel\":\"Warn\"", json);
            Assert.Contains("\"AppenderFormat\":\"Xml\"", json);
            // No member with Enum in its name may be written. Levels, types, roles and formats
            // travel only as their string names.
            Assert.DoesNotContain("Enum", json);
            // Reading back must turn the nested appender's format name Xml into the matching enum
            // member.
            Assert.Equal(LogAppenderFormatsEnum.Xml, JsonConvert.DeserializeObject<LogIdentifiedLogger>(json).IdentifiedAppenders.Single().Appender.AppenderFormatEnum);

            // LoggerDTO holds the level as the enum itself, so its round trip checks that Json.NET
            // rebuilds Warn from whatever form it writes.
            var dto = new LoggerDTO
            {
                LoggerName = "Audit",
                LoggerLevel = logger.LoggerLevelEnum,
                Appenders = logger.IdentifiedAppenders.Select(a => new AppenderDTO { AppenderName = a.Appender.AppenderName, AppenderImplementation = a.Appender.AppenderImplementation }).ToList()
            };
            var dtoBack = JsonConvert.DeserializeObject<LoggerDTO>(JsonConvert.SerializeObject(dto));
            Assert.Equal(LogLevelsEnum.Warn, dtoBack.LoggerLevel);
            Assert.Equal("RollingFile", dtoBack.Appenders.Single().AppenderName);
        }
    }
}
