/*
 * Maps RIS_PACS_INTEG_STATE, keyed by MachineName alone, recording a machine's IP, an action with
 * its time, and the user account. Action is the stored column and holds the enum name. ActionEnum
 * is the typed value and is skipped by both EF and JSON. Both properties read and write the same
 * underlying enum.
 */
using Newtonsoft.Json;
using CentralManagement.Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("RIS_PACS_INTEG_STATE")]
    public class RisPacsIntegrationState
    {
        public RisPacsIntegrationState()
        {

        }

        /// <summary>
        /// The action argument is assigned through ActionEnum, so Action always holds a valid name.
        /// </summary>
        public RisPacsIntegrationState(string machineName, string machineIp, ComponentActionsEnum action, DateTime actionTime, string userAccount)
        {
            MachineName = machineName;
            MachineIp = machineIp;
            ActionEnum = action;
            ActionTime = actionTime;
            UserAccount = userAccount;
        }

        [Key]
        [Column(Order = 1)]
        public string MachineName { get; set; }

        [Required]
        public string MachineIp { get; set; }

        [Required]
        public string Action
        {
            get
            {
                return ActionEnum.ToString();
            }
            set
            {
                // Enum.Parse throws on null, an empty string or a name outside
                // ComponentActionsEnum, so such a stored or JSON value fails to load instead of
                // defaulting.
                ActionEnum = (ComponentActionsEnum)System.Enum.Parse(typeof(ComponentActionsEnum), value);
            }
        }

        [JsonIgnore]
        [NotMapped]
        public ComponentActionsEnum ActionEnum { get; set; }


        [Required]
        public DateTime ActionTime { get; set; }

        [Required]
        public string UserAccount { get; set; }
    }
}
