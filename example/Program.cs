/*
 * Builds one server state and two drives, prints both as indented JSON, and reads the state back
 * to show its role surviving the round trip. It then parses a fixed OData reply into its envelope
 * and turns each item in Value into a LogIdentifiedLogger, printing one line per logger. Last, it
 * assigns a name that is not a role to the string ServerRole property and prints the refusal
 * instead of letting it end the program.
 */
using CentralManagement.Common.Enums;
using CentralManagement.Models;
using CentralManagement.Models.LoggerConfiguration;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace CentralManagement.Models.Example
{
    /// <summary>
    /// Uses the models as a caller would: sends a server state, reads an OData reply of logger
    /// settings, and shows how an unknown role name is refused.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The same state object is reused by the final step, so the refused assignment acts on
            // an object that has already been serialized.
            var state = new RisServerState("srv1", "127.0.0.1", ComponentRolesEnum.AppServer, "7.2", "7.2.0.15", new DateTime(2026, 1, 2), ComponentActionsEnum.Upgrade, new DateTime(2026, 1, 3), null,
                SiteConfigurationsEnum.MultiServer, "3.1", "5", "Standard", "SP1", "x64", "Xeon", "16 GB", "Production");
            var drives = new[] { new ServerDrive("srv1", ComponentRolesEnum.AppServer, "C:", "120 GB"), new ServerDrive("srv1", ComponentRolesEnum.AppServer, "D:", "800 GB") };

            var json = JsonConvert.SerializeObject(state, Formatting.Indented);
            Console.WriteLine(json);
            Console.WriteLine(JsonConvert.SerializeObject(drives, Formatting.Indented));
            // The JSON carries the role only under the string property ServerRole, so this prints
            // AppServer only if that name is read back into the enum.
            Console.WriteLine("Role read back: " + JsonConvert.DeserializeObject<RisServerState>(json).ServerRoleEnum);

            var reply = JsonConvert.DeserializeObject<OData>("{\"odata.metadata\":\"http://localhost/odata/$metadata#LogIdentifiedLoggers\",\"value\":["
                + "{\"IdentifierName\":\"ws12\",\"IdentifierType\":\"Machine\",\"ComponentRole\":\"Client\",\"LoggerLevel\":\"Debug\",\"LoggerName\":\"Audit\"},"
                + "{\"IdentifierName\":\"jdoe\",\"IdentifierType\":\"User\",\"ComponentRole\":\"AppServer\",\"LoggerLevel\":\"Error\",\"LoggerName\":\"Audit\"}]}");
            // Each Value item is a JSON token, and ToObject maps it by property name, so the
            // level, type and role strings land on the logger's properties.
            foreach (var logger in reply.Value.Select(v => v.ToObject<LogIdentifiedLogger>()))
            {
                Console.WriteLine($"Logger {logger.LoggerName} for {logger.IdentifierType} {logger.IdentifierName} on {logger.ComponentRole}: {logger.LoggerLevel}");
            }

            // Setting a name that is not a ComponentRolesEnum member throws ArgumentException.
            // Only that exception type is caught, so any other exception still escapes Main.
            try
            {
                state.ServerRole = "Database";
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("Refused: " + e.Message);
            }
        }
    }
}
