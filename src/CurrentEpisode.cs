/*
 * Plain object with no table mapping, where End is nullable and Start is not.
 */
using System;

namespace CentralManagement.Models
{
    public class CurrentEpisode
    {
        public DateTime Start { get; set; }
        public DateTime? End { get; set; }
        public string BaseURL { get; set; }
        public string DestinationFolder { get; set; }
    }
}
