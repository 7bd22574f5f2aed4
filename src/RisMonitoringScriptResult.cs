/*
 * Maps a RIS_MONITORING_SCRIPTS_RESULTS row. It ties a monitoring script, through
 * MonitoringScriptKey, to an execution destination, a required status and optional output. It can
 * also point to the AppServTaskQueue entry in TaskQueueKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_MONITORING_SCRIPTS_RESULTS")]
    public class RisMonitoringScriptResult
    {
        public RisMonitoringScriptResult()
        {

        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long MonitoringScriptResultKey { get; set; }

        [Required]
        public long MonitoringScriptKey { get; set; }

        [ForeignKey("MonitoringScriptKey")]
        public virtual RisMonitoringScript RisMonitoringScript { get; set; }

        [Required]
        public string ExecutionDestination { get; set; }

        /// <summary>
        /// Nullable, so a result can exist with no queue entry, in which case TaskQueue stays null.
        /// </summary>
        public long? TaskQueueKey { get; set; }

        [ForeignKey("TaskQueueKey")]
        public AppServTaskQueue TaskQueue { get; set; }

        [Required]
        public string Status { get; set; }

        public string Output { get; set; }

        /// <summary>
        /// Nullable, so a result may have no run time recorded.
        /// </summary>
        public DateTime? LastRun { get; set; }

        [Required]
        public DateTime? LastUpdate { get; set; }
    }
}
