/*
 * Customer detail returned by a get call, wrapped in GetOutput2_0Dto. The data class is flat: each
 * linked record appears as separate _id, _number and _name strings, such as countryid_id,
 * countryid_number and countryid_name, rather than as a nested object. There are no JsonProperty
 * attributes here, so each member name has to match its JSON key.
 */
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class CustomerGetOutputDto : GetOutput2_0Dto<CustomerGetOutputDto_Data>
    { }

    public class CustomerGetOutputDto_Data
    {
        public string modifytime { get; set; }

        public string invoicename { get; set; }

        public string taxpayerno { get; set; }

        public string bankaccount { get; set; }

        public string bank { get; set; }

        public string accountopenaddr { get; set; }

        /// <summary>
        /// invoicetype, rate and id are non-nullable numbers, so a key missing from the response
        /// leaves them at 0.
        /// </summary>
        public int invoicetype { get; set; }

        public string remark { get; set; }

        public string countryid_id { get; set; }

        public string countryid_number { get; set; }

        public string countryid_name { get; set; }

        public string provinceid_id { get; set; }

        public string provinceid_name { get; set; }

        public string provinceid_number { get; set; }

        public string cityid_id { get; set; }

        public string cityid_number { get; set; }

        public string cityid_name { get; set; }

        public string districtid_id { get; set; }

        public string districtid_number { get; set; }

        public string districtid_name { get; set; }

        public string saledeptid_id { get; set; }

        public string saledeptid_number { get; set; }

        public string saledeptid_name { get; set; }

        public string clevel_id { get; set; }

        public string clevel_name { get; set; }

        public string clevel_number { get; set; }

        public string number { get; set; }

        public long rate { get; set; }

        public string enable { get; set; }

        /// <summary>
        /// bomentity holds a list of GetOutputDto_Bomentity rows and stays null when the key is
        /// absent.
        /// </summary>
        public List<GetOutputDto_Bomentity> bomentity { get; set; }
        public long id { get; set; }

        /// <summary>
        /// settingterm has only _id and _number members here, and createrfield has only a name.
        /// </summary>
        public string settingterm_id { get; set; }

        public string settingterm_number { get; set; }

        public string addr { get; set; }

        public string group_id { get; set; }

        public string group_name { get; set; }

        public string group_number { get; set; }

        public string createtime { get; set; }

        public string createrfield_name { get; set; }

        public string salerid_id { get; set; }

        public string salerid_name { get; set; }

        public string salerid_number { get; set; }

        public string name { get; set; }
    }
}
