/*
 * Serializes a server state, its drives and a component together, and checks that each enum value
 * appears as a member name under its string property, with no Enum-named member in the output.
 * Each object then round-trips on its own to confirm that the names map back to the same enum
 * members. A theory checks that every string setter refuses a name that is not a member, or one
 * that differs from a member only in case.
 */
using CentralManagement.Common.Enums;
using Newtonsoft.Json;
using System;
using Xunit;

namespace CentralManagement.Models.Tests
{
    /// <summary>
    /// Server state, drives and components keep their enum values as names.
    /// </summary>
    public class ServerStateTests
    {
        [Fact]
        public void ServerStateDrivesAndComponentTravelAsEnumNames()
        {
            var state = new RisServerState("srv1", "127.0.0.1", ComponentRolesEnum.AppServer, "7.2", "7.2.0.15", new DateTime(2026, 1, 2), ComponentActionsEnum.Upgrade, new DateTime(2026, 1, 3), null,
                SiteConfigurationsEnum.MultiServer, "3.1", "5", "Standard", "SP1", "x64", "Xeon", "16 GB", "Production");
            var drives = new[] { new ServerDrive("srv1", ComponentRolesEnum.AppServer, "C:", "120 GB"), new ServerDrive("srv1", ComponentRolesEnum.AppServer, "D:", "800 GB") };
            var component = new RisComponent { MachineName = "srv1", ComponentRoleEnum = ComponentRolesEnum.PacsIntegration };

            // Putting all three objects in one array yields a single string, so one DoesNotContain
            // check covers them all.
            var json = JsonConvert.SerializeObject(new object[] { state, drives, component });
            Assert.Contains("\"ServerRole\":\"AppServer\"", json);
            Assert.Contains("\"ServerAction\":\"Upgrade\"", json);
            Assert.Contains("\"SiteConfiguration\":\"MultiServer\"", json);
            Assert.Contains("\"ComponentRole\":\"PacsIntegration\"", json);
            // Members such as ServerRoleEnum must be left out; only the string forms travel.
            Assert.DoesNotContain("Enum", json);

            var back = JsonConvert.DeserializeObject<RisServerState>(JsonConvert.SerializeObject(state));
            Assert.Equal(ComponentRolesEnum.AppServer, back.ServerRoleEnum);
            Assert.Equal(ComponentActionsEnum.Upgrade, back.ServerActionEnum);
            Assert.Equal(SiteConfigurationsEnum.MultiServer, back.SiteConfigurationEnum);
            // DbTimeGap is a plain string and must come back unchanged.
            Assert.Equal("5", back.DbTimeGap);
            Assert.Equal(ComponentRolesEnum.AppServer, JsonConvert.DeserializeObject<ServerDrive[]>(JsonConvert.SerializeObject(drives))[1].ServerRoleEnum);
            Assert.Equal(ComponentRolesEnum.PacsIntegration, JsonConvert.DeserializeObject<RisComponent>(JsonConvert.SerializeObject(component)).ComponentRoleEnum);
        }

        [Theory]
        [InlineData("Database")]
        [InlineData("appServer")]
        public void UnknownOrWronglyCasedNamesAreRefused(string name)
        {
            // Each setter runs inside the object initializer, so the throw happens while the
            // object is being built. The appServer case shows that the name match is
            // case-sensitive.
            Assert.Throws<ArgumentException>(() => new RisServerState { ServerRole = name });
            Assert.Throws<ArgumentException>(() => new RisServerState { ServerAction = name });
            Assert.Throws<ArgumentException>(() => new RisServerState { SiteConfiguration = name });
            Assert.Throws<ArgumentException>(() => new ServerDrive { ServerRole = name });
            Assert.Throws<ArgumentException>(() => new RisComponent { ComponentRole = name });
        }
    }
}
