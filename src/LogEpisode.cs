/*
 * Maps LOG_EPISODE rows keyed by MachineName and StartDate together, so one machine can have many
 * episodes, each with a required EndDate and Folder.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("LOG_EPISODE")]
    public class LogEpisode
    {
        public LogEpisode()
        {

        }

        public LogEpisode(string machineName, DateTime startDate, DateTime endDate, string folder)
        {
            MachineName = machineName;
            StartDate = startDate;
            EndDate = endDate;
            Folder = folder;
        }

        /// <summary>
        /// Column orders 1 and 2 set the sequence of the composite key, and key lookups must pass
        /// values in that order.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public string MachineName { get; set; }

        [Key]
        [Column(Order = 2)]
        public DateTime StartDate { get; set; }

        [Required]
        public DateTime EndDate { get; set; }

        [Required]
        public string Folder { get; set; }      
    }
}
