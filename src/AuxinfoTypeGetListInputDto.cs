using Newtonsoft.Json;
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 获取辅助资料类别列表参数
    /// </summary>
    public class AuxinfoTypeGetListInputDto
    {
        /// <summary>
        /// 父级项目分类，取值：（"Adjustlevel","auxitemstdcost","cateataud","incometype","indentpattrib","itemclassify","marknum","mfrdesrc","process","prolineambt","reqdesrc","repaircate"）,12个项目的固定支持父级过滤
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> parent { get; set; }
        //搜索关键字  json string 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string search { get; set; }
        //页数  json string 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string page { get; set; }
        //分页每页记录数  json string 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string pagesize { get; set; }
        //开始 日期 json   string  否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string startdate { get; set; }
        //结束 日期 json   string  否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string enddate { get; set; }
        //开始日期  json string 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string begindate { get; set; }
        //结束日期  json string 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string expiredate { get; set; }
        //开始时间  json number 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long starttime { get; set; }
        //结束时间  json number 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long endtime { get; set; }
        //开始时间  json number 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long begintime { get; set; }
        //结束时间  json number 否
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long expiretime { get; set; }
    }

}
