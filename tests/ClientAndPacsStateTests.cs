/*
 * Checks that a client state passes data-annotation validation until DbTimeGap is cleared. It also
 * checks that a PACS integration state writes and reads its action by name. The Validate helper
 * here is also used by the permission tests.
 */
using CentralManagement.Common.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace CentralManagement.Models.Tests
{
    /// <summary>
    /// Client state validation and the PACS integration state's JSON.
    /// </summary>
    public class ClientAndPacsStateTests
    {
        internal static List<ValidationResult> Validate(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every validation attribute on each property, not just
            // [Required]. All failures are collected rather than stopping at the first, and the
            // Single checks rely on seeing every one.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results;
        }

        [Fact]
        public void ClientStateNeedsItsDbTimeGap()
        {
            var client = new RisClientState("ws12", "127.0.0.1", "radiologist1", "7.2", "7.2.0.15", new DateTime(2026, 1, 2), "3", new DateTime(2026, 1, 3), null, "Radiologist", new DateTime(2026, 1, 3, 8, 0, 0), null,
                "3.1", "Pro", "SP1", "x64", "Core i7", "8 GB", "Viewer", "DOMAIN\\radiologist1", "16.0", "23.1");
            Assert.Empty(Validate(client));

            // Clearing only DbTimeGap must give exactly one failure, naming that member. Single
            // throws if any other rule fails as well.
            client.DbTimeGap = null;
            Assert.Equal("DbTimeGap", Validate(client).Single().MemberNames.Single());
        }

        [Fact]
        public void PacsIntegrationStateTravelsWithItsActionName()
        {
            var state = new RisPacsIntegrationState("pacs1", "127.0.0.1", ComponentActionsEnum.Stop, new DateTime(2026, 2, 1), "svc_pacs");

            var json = JsonConvert.SerializeObject(state);
            Assert.Contains("\"Action\":\"Stop\"", json);
            // The action must travel only as its name under Action, never as the ActionEnum
            // member.
            Assert.DoesNotContain("ActionEnum", json);
            var back = JsonConvert.DeserializeObject<RisPacsIntegrationState>(json);
            Assert.Equal(ComponentActionsEnum.Stop, back.ActionEnum);
            Assert.Equal("svc_pacs", back.UserAccount);
        }
    }
}
