/*
 * Maps RIS_CLIENT_STATE, keyed by MachineName alone, so the table holds at most one row per
 * machine name. Each row records the client's IP and account, product versions and upgrade date,
 * the time of a client action, session role and login/logout times, Windows and hardware details,
 * and Word and Adobe versions. The constructor fills every column. All columns except Comments,
 * LoginTime and LogoutTime are required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_CLIENT_STATE")]
    public class RisClientState
    {
        public RisClientState()
        {

        }

        /// <summary>
        /// Parameter order does not follow property order: DBTimeGap comes seventh here, while its
        /// property is declared after WindowsEdition. With this many string parameters, callers
        /// must match this signature position by position, because a swapped pair still compiles.
        /// </summary>
        public RisClientState(string machineName, string machineIp, string userAccount, string commercializedVersion, string internalVersion, DateTime versionUpgradeDate, string DBTimeGap, DateTime clientActionTime, string comments, string userRole, DateTime? loginTime, DateTime? logoutTime, string InstallerVersion, string windowsEdition, string windowsServicePack, string windowsOsType, string processor, string installedMemoryRam, string processType, string windowsLoggedInUser, string wordVersion, string adobeVersion)
        {
            MachineName = machineName;
            MachineIp = machineIp;
            UserAccount = userAccount;
            CommercializedVersion = commercializedVersion;
            InternalVersion = internalVersion;
            VersionUpgradeDate = versionUpgradeDate;
            DbTimeGap = DBTimeGap;
            ClientActionTime = clientActionTime;
            Comments = comments;
            UserRole = userRole;
            LoginTime = loginTime;
            LogoutTime = logoutTime;
            this.InstallerVersion = InstallerVersion;
            WindowsEdition = windowsEdition;
            WindowsServicePack = windowsServicePack;
            WindowsOsType = windowsOsType;
            Processor = processor;
            InstalledMemoryRam = installedMemoryRam;
            ProcessType = processType;
            WindowsLoggedInUser = windowsLoggedInUser;
            WordVersion = wordVersion;
            AdobeVersion = adobeVersion;
        }

        /// <summary>
        /// Sole key, so each machine name maps to exactly one row.
        /// </summary>
        [Key]
        public string MachineName { get; set; }

        [Required]
        public string MachineIp { get; set; }

        [Required]
        public string UserAccount { get; set; }

        [Required]
        public string CommercializedVersion { get; set; }

        [Required]
        public string InternalVersion { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset value becomes DateTime.MinValue instead of null and
        /// still passes Required; the same holds for ClientActionTime.
        /// </summary>
        [Required]
        public DateTime VersionUpgradeDate { get; set; }

        [Required]
        public DateTime ClientActionTime { get; set; }

        public string Comments { get; set; }

        [Required]
        public string UserRole { get; set; }

        /// <summary>
        /// Nullable pair, so either time may be absent while the row stays valid.
        /// </summary>
        public DateTime? LoginTime { get; set; }

        public DateTime? LogoutTime { get; set; }

        [Required]
        public string InstallerVersion { get; set; }

        [Required]
        public string WindowsEdition { get; set; }

        /// <summary>
        /// Stored as text instead of a number, so no unit or format is enforced.
        /// </summary>
        [Required]
        public string DbTimeGap { get; set; }

        [Required]
        public string WindowsServicePack { get; set; }

        [Required]
        public string WindowsOsType { get; set; }

        [Required]
        public string Processor { get; set; }

        /// <summary>
        /// Memory size is kept as text, in whatever form the caller supplies.
        /// </summary>
        [Required]
        public string InstalledMemoryRam { get; set; }

        [Required]
        public string ProcessType { get; set; }

        [Required]
        public string WindowsLoggedInUser { get; set; }

        [Required]
        public string WordVersion { get; set; }

        [Required]
        public string AdobeVersion { get; set; }
    }
}
