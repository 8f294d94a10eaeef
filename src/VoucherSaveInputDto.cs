/*
 * Request body for saving a voucher with its entries. VoucherSaveInputDto<TEntry> holds the header
 * and the entry list, and the non-generic VoucherSaveInputDto fixes TEntry to VoucherEntry. A
 * caller that needs extra entry fields can derive from VoucherEntry and use that type instead.
 * Each entry may carry a list of VoucherAssist items.
 */
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class VoucherSaveInputDto : VoucherSaveInputDto<VoucherEntry>
    {
    }
    /// <summary>
    /// The header members are virtual, so a subclass can override them, for instance to change
    /// their serialization attributes.
    /// </summary>
    public class VoucherSaveInputDto<TEntry> where TEntry : VoucherEntry
    {
        /// <summary>
        /// id is nullable and skipped when null; group_id and group_number give two ways to name
        /// the group.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public virtual long? id { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public virtual string source_bill_no { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public virtual string date { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public virtual string group_id { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public virtual string group_number { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public virtual string number { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public virtual string remark { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public virtual List<string> attachment_ids { get; set; }
        /// <summary>
        /// entry_list has no NullValueHandling.Ignore, so that attribute does not drop it when
        /// null; it is the only header member without one.
        /// </summary>
        public virtual List<TEntry> entry_list { get; set; }

    }
    public class VoucherEntry
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? id { get; set; }
        /// <summary>
        /// dc sits beside separate debit_amount and credit_amount strings; amounts and quantity are
        /// text, so a value such as 100.50 is sent as "100.50".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string dc { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string explanation { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string debit_amount { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string credit_amount { get; set; }
        /// <summary>
        /// An account can be given by account_id or by account_number; either one is dropped when
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string account_id { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string account_number { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string quantity { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string currency_id { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string amount_for { get; set; }
        /// <summary>
        /// assist_list, like entry_list, lacks the Ignore attribute that every other VoucherEntry
        /// member has.
        /// </summary>
        public List<VoucherAssist> assist_list { get; set; }
    }
    /// <summary>
    /// An assist item identifies its record by id or number, together with type and
    /// bd_aux_info_type_id, and each of these is skipped when null.
    /// </summary>
    public class VoucherAssist
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string type { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string bd_aux_info_type_id { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string id { get; set; }
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string number { get; set; }
    }
}
