/*
 * Maps one APP_SERV_TASK row: a TaskKey plus the required Assembly, Type and Name strings, which
 * schedule rows reference through their own TaskKey.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("APP_SERV_TASK")]
    public class AppServTask
    {
        public AppServTask()
        {

        }

        /// <summary>
        /// Sets all four columns in one call.
        /// </summary>
        public AppServTask(long taskKey, string assembly, string type, string Name)
        {
            TaskKey = taskKey;
            Assembly = assembly;
            Type = type;
            this.Name = Name;
        }

        [Key]
        public long TaskKey { get; set; }

        [Required]
        public string Assembly { get; set; }

        [Required]
        public string Type { get; set; }

        [Required]
        public string Name { get; set; }
    }
}
