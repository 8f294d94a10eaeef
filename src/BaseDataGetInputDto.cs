/*
 * Request body that looks up one base-data record by inner code id or by code number; a null
 * member is left out of the JSON.
 */
using Newtonsoft.Json;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class BaseDataGetInputDto
    {
        /// <summary>
        /// 内码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string id { set; get; }
        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string number { set; get; }
    }
}
