using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace CentralManagement.Models
{
    /// <summary>
    /// Envelope of an OData JSON reply; the metadata field name contains a dot, so it needs an
    /// explicit JsonProperty.
    /// </summary>
    public class OData
    {
        [JsonProperty("odata.metadata")]
        public string Metadata { get; set; }
        public List<JObject> Value { get; set; }
    }
}
