/*
 * Request body for creating or updating a customer. Every member carries NullValueHandling.Ignore,
 * so any value left null is dropped from the JSON and only the members a caller fills are sent.
 * Value types are declared nullable (long?, int?, bool?) so that they too can be left out. Linked
 * records are referenced by strings rather than by nested objects.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class CustomerSaveInputDto
    {
        /// <summary>
        /// id is nullable: left null, it is not written at all, while any value that is set, 0
        /// included, is sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string number { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string name { get; set; }
        /// <summary>
        /// group, clevel, saledeptid and salerid each accept an _id and a _number member; the
        /// country, province, city and district references accept only _id.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string group_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string group_number { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string clevel_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string clevel_number { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string saledeptid_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string saledeptid_number { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string salerid_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string salerid_number { get; set; }
        /// <summary>
        /// Labels are sent as objects that carry only a number; an empty list is not null, so it is
        /// still written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<CustomerLabel> mullabel { get; set; }
        /// <summary>
        /// rate is a string here, whereas CustomerGetOutputDto_Data reads rate as a long.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string rate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string invoicename { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string taxpayerno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string bankaccount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string bank { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string accountopenaddr { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? invoicetype { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string countryid_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string provinceid_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string cityid_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string districtid_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string addr { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string remark { get; set; }
        /// <summary>
        /// contactpersons is a list of CustomerContactperson items and is dropped only when the
        /// list itself is null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<CustomerContactperson> contactpersons { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ignorewarn { get; set; }
    }
    /// <summary>
    /// The number in CustomerLabel is also dropped when null, which leaves an empty object {} in
    /// the list.
    /// </summary>
    public class CustomerLabel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string number { get; set; }
    }
}
