/*
 * Maps RIS_MONITORING_THRESHOLD rows that pair a key with a required PropertyName.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_MONITORING_THRESHOLD")]
    public class RisMonitoringThreshold
    {
        public RisMonitoringThreshold()
        {

        }

        public RisMonitoringThreshold(long monitoringThresholdKey, string PropertyName)
        {
            MonitoringThresholdKey = monitoringThresholdKey;
            this.PropertyName = PropertyName;
        }

        /// <summary>
        /// DatabaseGeneratedOption.None stops the database from assigning this key, so the caller
        /// must set it, as the two-argument constructor does.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long MonitoringThresholdKey { get; set; }

        [Required]
        public string PropertyName { get; set; }
    }
}
