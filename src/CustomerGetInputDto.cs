/*
 * Extends BaseDataGetInputDto with four optional show flags; each is a bool?, so a flag left null
 * is omitted and only flags set to true or false are sent.
 */
using Newtonsoft.Json;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class CustomerGetInputDto : BaseDataGetInputDto
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? showperiod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? showunvisitdays { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? showbusinesstime { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? showdebt { get; set; }
    }

}
