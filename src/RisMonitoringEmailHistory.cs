/*
 * Maps a RIS_MONITORING_EMAIL_HISTORY row with a database-generated key. It stores an email's
 * recipients, title and body against the script result in MonitroingScriptResultsKey, together
 * with a LastUpdated time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_MONITORING_EMAIL_HISTORY")]
    public class RisMonitoringEmailHistory
    {
        public RisMonitoringEmailHistory()
        {
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long MonitoringEmailHistoryKey { get; set; }

        /// <summary>
        /// All recipients share one required string column, so any list of them must be packed into
        /// this value.
        /// </summary>
        [Required]
        public string EmailRecipients { get; set; }

        [Required]
        public string EmailTitle { get; set; }

        [Required]
        public string EmailBody { get; set; }

        [Required]
        public long MonitroingScriptResultsKey { get; set; }

        [ForeignKey("MonitroingScriptResultsKey")]
        public RisMonitoringScriptResult RisMonitoringScriptResult { get; set; }

        [Required]
        public DateTime LastUpdated { get; set; }
    }
}
