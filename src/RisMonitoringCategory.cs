/*
 * Maps a RIS_MONITORING_CATEGORIES row with a database-generated key that names a category inside
 * the group in RisMonitoringGroupKey, with Group resolved from that key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_MONITORING_CATEGORIES")]
    public class RisMonitoringCategory
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long RisMonitoringCategoryKey { get; set; }

        [Required]
        public long RisMonitoringGroupKey { get; set; }

        [Required]
        public string CategoryName { get; set; }

        [ForeignKey("RisMonitoringGroupKey")]
        public virtual RisMonitoringGroup Group { get; set; }
    }
}
