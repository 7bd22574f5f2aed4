/*
 * Maps a RIS_VERSION row keyed by an integer that pairs a Version string with its dates. Both
 * dates are non-nullable, so an unset one reads as DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_VERSION")]
    public class RisVersion
    {
        [Key]
        public int RisVersionKey { get; set; }

        public string Version { get; set; }
        public DateTime VersionDate { get; set; }
        public DateTime LastUpdated { get; set; }
    }
}
