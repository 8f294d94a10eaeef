/*
 * Response envelope that pairs a Success flag with a CommonBaseOutputDto_Data payload, plus
 * ErrorCode and Message strings; null members are skipped when serializing.
 */
using Newtonsoft.Json;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class CommonBaseOutput1_0Dto
    {
        /// <summary>
        /// Success is a plain bool and can never be null, so it is always written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public CommonBaseOutputDto_Data Data { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }
}
