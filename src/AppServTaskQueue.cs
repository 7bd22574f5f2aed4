/*
 * Maps one APP_SERV_TASK_QUEUE row, a queued entry for the task in TaskKey that may be tied to a
 * schedule through TaskScheduleKey. QueuedTime, NextRunTime and LastUpdate are required times,
 * while StartTime and EndTime are nullable. Status is required, and Output, MachineExecutor,
 * Retries, Parameters and ExtraData hold the entry's remaining details.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("APP_SERV_TASK_QUEUE")]
    public class AppServTaskQueue
    {
        public AppServTaskQueue()
        {

        }

        [Key]
        public long TaskQueueKey { get; set; }

        /// <summary>
        /// Nullable, so a queue entry can exist with no schedule behind it.
        /// </summary>
        public long? TaskScheduleKey { get; set; }

        [Required]
        public string Status { get; set; }

        [Required]
        public DateTime NextRunTime { get; set; }

        [Required]
        public DateTime QueuedTime { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public string Output { get; set; }

        [Required]
        public DateTime LastUpdate { get; set; }

        public string MachineExecutor { get; set; }

        public long Retries { get; set; }

        public string Parameters { get; set; }

        [Required]
        public long TaskKey { get; set; }

        public string ExtraData { get; set; }
        
    }
}
