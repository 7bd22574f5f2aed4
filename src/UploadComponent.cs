/*
 * Maps UPLOAD_LOG_FILES with a composite key of role, then machine name. Both are plain strings,
 * unlike ServerDrive's enum-backed role. LastUploadDate is nullable, so a row may have no date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("UPLOAD_LOG_FILES")]
    public class UploadComponent
    {
        public UploadComponent() { }

        [Key]
        [Column(Order = 1)]
        public string ComponentRole { get; set; }

        [Key]
        [Column(Order = 2)]
        public string MachineName { get; set; }
       
        public DateTime? LastUploadDate { get; set; }

        public string SmLogs { get; set; }
    }
}
