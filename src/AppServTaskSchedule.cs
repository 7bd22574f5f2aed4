/*
 * Maps one APP_SERV_TASK_SCHEDULE row. It ties a task, through TaskKey and the AppServTask
 * navigation resolved from it, to the settings stored for that task: an Active flag,
 * MaxConcurrentTasks, TriggerData and two retry limits, with optional Parameters and Name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("APP_SERV_TASK_SCHEDULE")]
    public class AppServTaskSchedule
    {
        public AppServTaskSchedule()
        {
        }

        /// <summary>
        /// Sets every required column, and leaves Parameters, Name and the AppServTask navigation
        /// unset.
        /// </summary>
        public AppServTaskSchedule(long taskScheduleKey, long taskKey, string active, long maxConcurrentTasks, DateTime lastUpdated, string triggerData, long retriesAllowed, long RetriesIdle)
        {
            TaskScheduleKey = taskScheduleKey;
            TaskKey = taskKey;
            Active = active;
            MaxConcurrentTasks = maxConcurrentTasks;
            LastUpdated = lastUpdated;
            TriggerData = triggerData;
            RetriesAllowed = retriesAllowed;
            this.RetriesIdle = RetriesIdle;
        }

        [Key]
        public long TaskScheduleKey { get; set; }

        [Required]
        public long TaskKey { get; set; }

        /// <summary>
        /// EF fills this from TaskKey, so the key and the navigation must point at the same task.
        /// </summary>
        [ForeignKey("TaskKey")]
        public AppServTask AppServTask { get; set; }

        [Required]
        public string Active { get; set; }

        [Required]
        public long MaxConcurrentTasks { get; set; }

        [Required]
        public DateTime LastUpdated { get; set; }

        [Required]
        public string TriggerData { get; set; }

        [Required]
        public long RetriesAllowed { get; set; }

        [Required]
        public long RetriesIdle { get; set; }

        /// <summary>
        /// Unlike the columns above, Parameters and Name are optional and may be null.
        /// </summary>
        public string Parameters { get; set; }

        public string Name { get; set; }
    }
}
