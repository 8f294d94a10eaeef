/*
 * Query filters for listing vouchers. Every member is optional and skipped when null, so a request
 * carries only the filters a caller sets. All members are strings except account_id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class VoucherGetListInputDto
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string search { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string sourcebillno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string explanation { get; set; }
        /// <summary>
        /// Bounds come in pairs by name: startperiod with endperiod, startdate with enddate and
        /// starttime with endtime, while begindate pairs with expiredate and begintime with
        /// expiretime.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string startperiod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string endperiod { get; set; }
        /// <summary>
        /// account_id takes several ids; an empty list is not null, so it is still sent as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> account_id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string billstatus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string number { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string startdate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string enddate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string begindate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string expiredate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string starttime { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string endtime { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string begintime { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string expiretime { get; set; }
        /// <summary>
        /// page and pagesize are strings, so a number has to be turned into text before it is set,
        /// for example page "2" and pagesize "50".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string page { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string pagesize { get; set; }
    }
}
