/*
 * A RisMonitoringScript subtype stored in its own table, whose MonitoringScriptMachines lists the
 * machines it is assigned to.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_MONITORING_SITE_SCRIPTS")]
    public class RisMonitoringSiteScript : RisMonitoringScript
    {
        public ICollection<RisMonitoringScriptMachine> MonitoringScriptMachines { get; set; }
    }
}
