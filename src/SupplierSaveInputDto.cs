using Newtonsoft.Json;
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// Request body for saving a supplier. Every member is marked NullValueHandling.Ignore, so an
    /// unset member is left out of the JSON instead of being sent as null. A null Id is therefore
    /// not written at all. Id is written as id, the key under which the service reads it. Group,
    /// buyer and department each have an inner code member (_id) and a code
    /// member (_number), and either one can be filled while the other stays null. rate is a string,
    /// so the caller formats the tax rate. A null bomentity list omits the contact block entirely.
    /// </summary>
    public class SupplierSaveInputDto
    {
        /// <summary>
        /// 内码
        /// </summary>
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public long? Id { set; get; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string number { set; get; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string name { set; get; }
        /// <summary>
        /// 供应商分组内码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string group_id { set; get; }
        /// <summary>
        /// 供应商分组编码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string group_number { set; get; }
        /// <summary>
        /// 采购员内码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string salerid_id { set; get; }
        /// <summary>
        /// 采购员编码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string salerid_number { set; get; }
        /// <summary>
        /// 采购部门内码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string saledeptid_id { set; get; }
        /// <summary>
        /// 采购部门编码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string saledeptid_number { set; get; }
        /// <summary>
        /// 税率
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string rate { set; get; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string invoicename { set; get; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string taxpayerno { set; get; }
        /// <summary>
        /// 银行账号
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string bankaccount { set; get; }
        /// <summary>
        /// 开户银行
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string bank { set; get; }
        /// <summary>
        /// 开户银行
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string accountopenaddr { set; get; }
        /// <summary>
        /// 国家
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string countryid_id { set; get; }
        /// <summary>
        /// 省
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string provinceid_id { set; get; }
        /// <summary>
        /// 市
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string cityid_id { set; get; }
        /// <summary>
        /// 区县
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string districtid_id { set; get; }
        /// <summary>
        /// 详细地址
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string addr { set; get; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string remark { set; get; }
        /// <summary>
        /// 联系人信息
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<BomEntity> bomentity { set; get; }
    }

    /// <summary>
    /// One supplier contact in a save request. Null members are omitted from the JSON.
    /// isdefault_linkman and id are nullable so that they can be left out too; a plain bool would
    /// always be written, as false when unset. The address keys here are contact_countryid and the
    /// like, without the _id suffix that CustomerContactperson uses.
    /// </summary>
    public class BomEntity
    {
        /// <summary>
        /// 联系人姓名
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contactperson { set; get; }

        /// <summary>
        /// 联系人移动电话
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string mobile { set; get; }

        /// <summary>
        /// 联系人办公电话
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string phone { set; get; }

        /// <summary>
        /// 联系人性别
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string gender { set; get; }

        /// <summary>
        /// 联系人生日
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string birthday { set; get; }

        /// <summary>
        /// 联系人备注
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string remark { set; get; }

        /// <summary>
        /// 联系人QQ
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string qq { set; get; }

        /// <summary>
        /// 联系人微信
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string wechat { set; get; }

        /// <summary>
        /// 联系人邮箱
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string email { set; get; }

        /// <summary>
        /// 联系国家内码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_countryid { set; get; }

        /// <summary>
        /// 联系省份内码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_provinceid { set; get; }

        /// <summary>
        /// 联系城市内码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_cityid { set; get; }
        /// <summary>
        /// 联系区县内码
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_districtid { set; get; }
        /// <summary>
        /// 联系地址
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string contact_address { set; get; }
        /// <summary>
        /// 默认联系人
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? isdefault_linkman { set; get; }
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? id { set; get; }
    }
}
