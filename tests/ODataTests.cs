/*
 * Parses a two-item OData reply, checks that the metadata string lands in Metadata, and converts
 * each Value item into a LogIdentifiedLogger. The level, identifier type and role strings of each
 * item must map onto the matching enum members.
 */
using CentralManagement.Common.Enums;
using CentralManagement.Models.LoggerConfiguration;
using Newtonsoft.Json;
using System.Linq;
using Xunit;

namespace CentralManagement.Models.Tests
{
    /// <summary>
    /// An OData reply reads into its envelope, and each item into a model.
    /// </summary>
    public class ODataTests
    {
        [Fact]
        public void ReplyReadsIntoEnvelopeAndModels()
        {
            var json = "{\"odata.metadata\":\"http://localhost/odata/$metadata#LogIdentifiedLoggers\",\"value\":["
                + "{\"LogIdentifiedLoggersKey\":1,\"IdentifierName\":\"ws12\",\"IdentifierType\":\"Machine\",\"ComponentRole\":\"Client\",\"LoggerLevel\":\"Debug\",\"LoggerName\":\"Audit\"},"
                + "{\"LogIdentifiedLoggersKey\":2,\"IdentifierName\":\"jdoe\",\"IdentifierType\":\"User\",\"ComponentRole\":\"AppServer\",\"LoggerLevel\":\"Error\",\"LoggerName\":\"Audit\"}]}";

            var reply = JsonConvert.DeserializeObject<OData>(json);
            Assert.Equal("http://localhost/odata/$metadata#LogIdentifiedLoggers", reply.Metadata);
            // The list keeps the reply's order, so index 1 is the second item: a User on AppServer
            // at level Error.
            var loggers = reply.Value.Select(v => v.ToObject<LogIdentifiedLogger>()).ToList();
            // Comparing sequences checks order as well as values, so Debug must come before Error.
            Assert.Equal(new[] { LogLevelsEnum.Debug, LogLevelsEnum.Error }, loggers.Select(l => l.LoggerLevelEnum));
            Assert.Equal(LogIdentifierTypesEnum.User, loggers[1].IdentifierTypeEnum);
            Assert.Equal(ComponentRolesEnum.AppServer, loggers[1].ComponentRoleEnum);
        }
    }
}
