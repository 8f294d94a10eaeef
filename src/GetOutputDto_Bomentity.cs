namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// Holds one contact entry of a detail record; the values noted in the field comments are
    /// sample responses.
    /// </summary>
    public class GetOutputDto_Bomentity
    {
        //生日   string    2020-09-04
        public string birthday { get; set; }
        //QQ   string
        public string qq { get; set; }
        //联系人   string
        public string contactperson { get; set; }
        //创建联系人时间   date     2020-09-04
        public string createtime_contact { get; set; }
        //国家Id   string    1
        public string contact_countryid_id { get; set; }
        //国家名称   string    中国
        public string contact_countryid_name { get; set; }
        //国家编码   string    86
        public string contact_countryid_number { get; set; }
        //省份Id   string    13
        public string contact_provinceid_id { get; set; }
        //省份名称   string    吉林
        public string contact_provinceid_name { get; set; }
        //省份编码   string    220000
        public string contact_provinceid_number { get; set; }
        //城市Id   string    14
        public string contact_cityid_id { get; set; }
        //城市名称   string    长春
        public string contact_cityid_name { get; set; }
        //城市编码   string    220100
        public string contact_cityid_number { get; set; }
        //区县Id   string    15
        public string contact_districtid_id { get; set; }
        //区县名称   string    朝阳区
        public string contact_districtid_name { get; set; }
        //区县编码   string    220158
        public string contact_districtid_number { get; set; }
        //性别：0-女，1-男   string    0
        public string gender { get; set; }
        //联系人手机，仅分销客户支持查看   string
        public string mobile { get; set; }
        //微信   string
        public string wechat { get; set; }
        //联系人电话，仅分销客户支持查看   string
        public string phone { get; set; }
        //是否默认   boolean    true
        public bool isdefault_linkman { get; set; }
        //内码   long    100580    √
        public long id { get; set; }
        //联系人地址   string
        public string contact_address { get; set; }
        //序号   int    1    √
        public long seq { get; set; }
        //Email   string
        public string email { get; set; }
    }
}
