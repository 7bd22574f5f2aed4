/*
 * Links a site script and a machine row to each other, and a core script to a category and its
 * group, then checks that the JSON keeps both the child and the parent values. The second test
 * asks the shared Entity Framework model which key property joins a result to its script, and
 * which joins an email history row to its result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Xunit;

namespace CentralManagement.Models.Tests
{
    /// <summary>
    /// Monitoring scripts go to JSON without a loop, and results point at their scripts.
    /// </summary>
    public class MonitoringTests
    {
        [Fact]
        public void ScriptsGoToJsonWithoutALoop()
        {
            var site = new RisMonitoringSiteScript { RisMonitoringScriptsKey = 7, ScriptName = "DiskSpace", MonitoringScriptMachines = new List<RisMonitoringScriptMachine>() };
            // The machine row points back at the site script, which makes a cycle, yet its
            // RisMonitoringScriptKey of 7 must still appear in the output.
            site.MonitoringScriptMachines.Add(new RisMonitoringScriptMachine { RisMonitoringScriptKey = 7, MachineName = "ws12", RisMonitoringSiteScript = site });
            var group = new RisMonitoringGroup(1, "Servers");
            var core = new RisMonitoringCoreScript
            {
                ScriptName = "CpuLoad",
                WarningThresholdMaxValue = 80,
                CriticalThresholdMaxValue = 95,
                Category = new RisMonitoringCategory { RisMonitoringGroupKey = 1, CategoryName = "Performance", Group = group }
            };

            var siteJson = JsonConvert.SerializeObject(site);
            Assert.Contains("\"MachineName\":\"ws12\"", siteJson);
            Assert.Contains("\"RisMonitoringScriptKey\":7", siteJson);
            var coreJson = JsonConvert.SerializeObject(core);
            Assert.Contains("\"CriticalThresholdMaxValue\":95", coreJson);
            // GroupName appearing shows that the nested Category and its Group are both written
            // out.
            Assert.Contains("\"GroupName\":\"Servers\"", coreJson);
        }

        [Fact]
        public void ResultAndEmailHistoryPointAtTheirScriptAndResult()
        {
            // LinkKey returns the dependent class and its foreign key property. Each expected name
            // is compared exactly as the model spells it.
            Assert.Equal("RisMonitoringScriptResult.MonitoringScriptKey", TableMappingTests.LinkKey(nameof(RisMonitoringScriptResult), nameof(RisMonitoringScript)));
            Assert.Equal("RisMonitoringEmailHistory.MonitroingScriptResultsKey", TableMappingTests.LinkKey(nameof(RisMonitoringEmailHistory), nameof(RisMonitoringScriptResult)));
        }
    }
}
