/*
 * Builds a user with two groups joined through UserXUserGroup rows that each point at both sides,
 * and checks that the JSON still shows both group names. The second test validates three
 * permission rows with the client-state helper, then clears one required field on two of them and
 * checks which member each failure names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CentralManagement.Models.Tests
{
    /// <summary>
    /// Users go to JSON with their groups, and permission rows are checked by [Required].
    /// </summary>
    public class PermissionsTests
    {
        [Fact]
        public void UserGoesToJsonWithItsGroupsWithoutALoop()
        {
            var user = new ApplicationUser { PersonKey = 3, Userid = "jdoe", UserXGroups = new List<UserXUserGroup>() };
            foreach (var name in new[] { "Radiologists", "Admins" })
            {
                // Each row is added to both its group's list and the user's list, so every group
                // leads back to the user through the row.
                var group = new UserGroup { Name = name, UserXGroups = new List<UserXUserGroup>() };
                var row = new UserXUserGroup { PersonKey = 3, ApplicationUser = user, UserGroup = group };
                group.UserXGroups.Add(row);
                user.UserXGroups.Add(row);
            }

            var json = JsonConvert.SerializeObject(user);
            Assert.Contains("\"Name\":\"Radiologists\"", json);
            Assert.Contains("\"Name\":\"Admins\"", json);
        }

        [Fact]
        public void PermissionRowsAreCheckedByTheirRequiredRules()
        {
            var item = new AuthItem { Name = "EditReports", Description = "Edit reports", Active = "Y", AuthItemFlag = "N", LastUpdated = DateTime.Today };
            var level = new AuthLevel { LevelCode = "FULL", Active = "Y", ObjCode = 1, LastUpdated = DateTime.Today };
            var assignment = new AuthAssignment { AuthItemKey = 1, AuthLevelKey = 1, UserKey = 5, LastUpdated = DateTime.Today };
            // All three fully filled rows together must give no failures.
            Assert.Empty(ClientAndPacsStateTests.Validate(item).Concat(ClientAndPacsStateTests.Validate(level)).Concat(ClientAndPacsStateTests.Validate(assignment)));

            item.Description = null;
            // An empty string must fail just as null does. A [Required] rule refuses empty strings
            // unless AllowEmptyStrings is set.
            level.LevelCode = "";
            Assert.Equal("Description", ClientAndPacsStateTests.Validate(item).Single().MemberNames.Single());
            Assert.Equal("LevelCode", ClientAndPacsStateTests.Validate(level).Single().MemberNames.Single());
        }
    }
}
