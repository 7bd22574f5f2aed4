/*
 * Maps a RIS_OPTIONAL_FEATURES row that describes one feature by name, code and versions, with
 * nullable first-install and last-upgrade dates. Every column except the key may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_OPTIONAL_FEATURES")]
    public class RisOptionalFeatures
    {
        public RisOptionalFeatures()
        {

        }

        [Key]
        public long RisOptionalFeaturesKey { get; set; }

        public string FeatureName { get; set; }
        public string CommercializedVersion { get; set; }
        public string InternalVersion { get; set; }
        public string Code { get; set; }
        public DateTime? FirstInstallationDate { get; set; }
        public DateTime? LastUpgradeDate { get; set; }
        /// <summary>
        /// Kept as text, and no format is enforced on it.
        /// </summary>
        public string FeatureInstalled { get; set; }
    }
}
