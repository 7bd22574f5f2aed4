/*
 * Maps RIS_MONITORING_SCRIPT_MACHINES rows that pair a site script, through
 * RisMonitoringScriptKey, with a MachineName.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_MONITORING_SCRIPT_MACHINES")]
    public class RisMonitoringScriptMachine
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long MonitoringScriptMachineKey { get; set; }

        [Required]
        public long RisMonitoringScriptKey { get; set; }

        [Required]
        public string MachineName { get; set; }

        /// <summary>
        /// Ignored in JSON, so a site script serialized with its MonitoringScriptMachines does not
        /// loop back to itself.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("RisMonitoringScriptKey")]
        public virtual RisMonitoringSiteScript RisMonitoringSiteScript { get; set; }
    }
}
