/*
 * Maps LOG_LEVELS, with the level name itself as the primary key and only column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models.LoggerConfiguration
{
    [Table("LOG_LEVELS")]
    public class LogLevel
    {
        [Key]
        public string LevelName { get; set; }
    }
}
