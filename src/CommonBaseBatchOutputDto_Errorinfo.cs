/*
 * One failed record in a batch result, with its Id and its error text Msg; each is left out of the
 * JSON when null.
 */
using Newtonsoft.Json;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class CommonBaseBatchOutputDto_Errorinfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Msg { get; set; }
    }
}
