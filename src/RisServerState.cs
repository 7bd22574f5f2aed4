/*
 * Maps RIS_SERVER_STATE rows keyed by MachineName plus ServerRole, so one machine can hold a row
 * for each role. ServerRole, ServerAction and SiteConfiguration are stored as enum names through
 * string properties. Each of these parses into an enum property that is unmapped and ignored in
 * JSON, so EF and JSON see only the strings. The remaining columns hold version, Windows and
 * hardware details as text, with Comments, DbTimeGap and EnvironmentName optional.
 */
using CentralManagement.Common.Enums;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_SERVER_STATE")]
    public class RisServerState
    {
        public RisServerState()
        {

        }

        /// <summary>
        /// Takes role, action and site configuration as enums and assigns them through the enum
        /// properties, so the stored names come from enum values instead of free text. DBTimeGap
        /// sits after InstallerVersion here but seventh in the RisClientState constructor.
        /// </summary>
        public RisServerState(string machineName, string machineIp, ComponentRolesEnum serverRoleEnum, string commercializedVersion, string internalVersion, DateTime versionUpgradeDate, ComponentActionsEnum serverActionEnum, DateTime serverActionTime, string comments, SiteConfigurationsEnum siteConfigurationEnum,
            string InstallerVersion, string DBTimeGap, string windowsEdition, string windowsServicePack, string windowsOsType, string processor, string installedMemoryRam, string environmentName)
        {
            MachineName = machineName;
            MachineIp = machineIp;
            ServerRoleEnum = serverRoleEnum;
            CommercializedVersion = commercializedVersion;
            InternalVersion = internalVersion;
            VersionUpgradeDate = versionUpgradeDate;
            ServerActionEnum = serverActionEnum;
            ServerActionTime = serverActionTime;
            Comments = comments;
            SiteConfigurationEnum = siteConfigurationEnum;
            this.InstallerVersion = InstallerVersion;
            DbTimeGap = DBTimeGap;
            WindowsEdition = windowsEdition;
            WindowsServicePack = windowsServicePack;
            WindowsOsType = windowsOsType;
            Processor = processor;
            InstalledMemoryRam = installedMemoryRam;
            EnvironmentName = environmentName;
        }

        [Key]
        [Column(Order = 1)]
        public string MachineName { get; set; }

        [Required]
        public string MachineIp { get; set; }

        /// <summary>
        /// Part of the key, yet computed from ServerRoleEnum. Changing the enum on a tracked entity
        /// therefore changes its key, which EF does not allow once the row is saved.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        public string ServerRole
        {
            get
            {
                return ServerRoleEnum.ToString();
            }
            set
            {
                // Parsing is case-sensitive, and a null, empty or unknown name throws, which also
                // stops the row from loading.
                ServerRoleEnum = (ComponentRolesEnum)System.Enum.Parse(typeof(ComponentRolesEnum), value);
            }
        }

        /// <summary>
        /// NotMapped keeps EF from adding an enum column alongside the string one.
        /// </summary>
        [JsonIgnore]
        [NotMapped]
        public ComponentRolesEnum ServerRoleEnum { get; set; }

        [Required]
        public string CommercializedVersion { get; set; }

        [Required]
        public string InternalVersion { get; set; }

        [Required]
        public DateTime VersionUpgradeDate { get; set; }

        [Required]
        public string ServerAction
        {
            get
            {
                return ServerActionEnum.ToString();
            }
            set
            {
                // Same parse rule as ServerRole, here against ComponentActionsEnum.
                ServerActionEnum = (ComponentActionsEnum)System.Enum.Parse(typeof(ComponentActionsEnum), value);
            }
        }

        [JsonIgnore]
        [NotMapped]
        public ComponentActionsEnum ServerActionEnum { get; set; }

        [Required]
        public DateTime ServerActionTime { get; set; }

        public string Comments { get; set; }

        [Required]
        public string SiteConfiguration
        {
            get
            {
                return SiteConfigurationEnum.ToString();
            }
            set
            {
                // Same parse rule again, against SiteConfigurationsEnum.
                SiteConfigurationEnum = (SiteConfigurationsEnum)System.Enum.Parse(typeof(SiteConfigurationsEnum), value);
            }
        }

        [JsonIgnore]
        [NotMapped]
        public SiteConfigurationsEnum SiteConfigurationEnum { get; set; }

        [Required]
        public string InstallerVersion { get; set; }

        /// <summary>
        /// Optional here, although the matching column is required in RisClientState.
        /// </summary>
        public string DbTimeGap { get; set; }

        [Required]
        public string WindowsEdition { get; set; }

        [Required]
        public string WindowsServicePack { get; set; }

        [Required]
        public string WindowsOsType { get; set; }

        [Required]
        public string Processor { get; set; }

        [Required]
        public string InstalledMemoryRam { get; set; }

        /// <summary>
        /// Optional, and set by the constructor like the other columns.
        /// </summary>
        public string EnvironmentName { get; set; }
    }
}
