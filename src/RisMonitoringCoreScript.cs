/*
 * Extends RisMonitoringScript with its own table, adding a DestinationComponent string and warning
 * and critical min/max thresholds, all four of which are nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_MONITORING_CORE_SCRIPTS")]
    public class RisMonitoringCoreScript : RisMonitoringScript
    {
        public long? WarningThresholdMinValue { get; set; }
        public long? WarningThresholdMaxValue { get; set; }
        public long? CriticalThresholdMinValue { get; set; }
        public long? CriticalThresholdMaxValue { get; set; }
        public string DestinationComponent { get; set; }
    }
}
