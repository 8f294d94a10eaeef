/*
 * Payload of an operation result: the ids that succeeded in SuccessPkIds, an overall Success flag,
 * per-record failures in ErrorInfo, and Message and ErrorLevel strings, each skipped when null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class CommonBaseOutputDto_Data
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> SuccessPkIds { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Success { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<CommonBaseOutputDto_Errorinfo> ErrorInfo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorLevel { get; set; }
    }
    /// <summary>
    /// Has the same two members as CommonBaseBatchOutputDto_Errorinfo, but it is a distinct type,
    /// so a list of one can't be assigned to the other.
    /// </summary>
    public class CommonBaseOutputDto_Errorinfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Msg { get; set; }
    }
}
