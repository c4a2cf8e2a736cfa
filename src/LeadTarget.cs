using Newtonsoft.Json;

namespace Obsalin
{
    /// <summary>
    /// An ad of the site's listing whose seller is still to be read.
    /// </summary>
    public class LeadTarget
    {
        [JsonProperty("user_id")]
        public string UserId { get; set; }
    }
}
