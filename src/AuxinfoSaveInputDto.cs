/*
 * Request body for saving one auxiliary-data item: id, number, name, group_id and remark, each
 * left out of the JSON when null.
 */
namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// id is a non-nullable long, so it is always written, as 0 when not set; the string members
    /// are dropped whenever they are null.
    /// </summary>
    public class AuxinfoSaveInputDto
    {
        /// <summary>
        /// 修改时需要传，新建时无需传
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long id { get; set; }
        /// <summary>
        /// 辅助资料编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string number { get; set; }
        /// <summary>
        /// 辅助资料名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string name { get; set; }
        /// <summary>
        /// 辅助资料类别ID，可以传辅助资料类别ID，辅助资料类别编码的其中一个或者两个都传；如果两个都不传取默认值
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string group_id { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string remark { get; set; }
    }
}
