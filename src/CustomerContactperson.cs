using Newtonsoft.Json;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 客户联系人设置
    /// </summary>
    public class CustomerContactperson
    {
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? id { set; get; }
        /// <summary>
        /// 联系人-生日
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string birthday { set; get; }
        /// <summary>
        /// 联系人-QQ
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string qq { set; get; }
        /// <summary>
        /// 联系人-姓名
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contactperson { set; get; }
        /// <summary>
        /// 联系人-联系国家
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_countryid_id { set; get; }
        /// <summary>
        /// 联系人-联系省份
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_provinceid_id { set; get; }
        /// <summary>
        /// 联系人-联系城市
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_cityid_id { set; get; }
        /// <summary>
        /// 联系人-联系区县
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_districtid_id { set; get; }
        /// <summary>
        /// 联系人-联系地址
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_address { set; get; }
        /// <summary>
        /// 联系人-性别
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string gender { set; get; }
        /// <summary>
        /// 联系人-办公电话
        /// </summary>
        public string phone { set; get; }
        /// <summary>
        /// 联系人-移动电话
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string mobile { set; get; }
        /// <summary>
        /// 联系人-邮箱
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string email { set; get; }
        /// <summary>
        /// 联系人-微信
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string wechat { set; get; }
        /// <summary>
        /// 联系人-默认联系人
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool isdefault_linkman { set; get; }
    }
}
