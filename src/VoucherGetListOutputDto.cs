/*
 * One row per voucher in a paged list; VoucherGetListOutputDto closes GetListOutputDto over it,
 * and every member, amounts included, is a string.
 */
namespace MireRo.KingdeeCloudStars.WebApi
{
    public class VoucherGetListOutputDto:GetListOutputDto<VoucherGetListOutputDtoDataRows>
    {
    }
    public class VoucherGetListOutputDtoDataRows
    {
        public string date { get; set; }
        public string id { get; set; }
        public string period { get; set; }
        public string number { get; set; }
        /// <summary>
        /// These names have no underscores (voucherno, billstatus, debittotal), unlike voucher_no
        /// and bill_status in VoucherGetOutputDtoData, so the two row shapes read different keys.
        /// </summary>
        public string voucherno { get; set; }
        public string billstatus { get; set; }
        public string groupid { get; set; }
        public string debittotal { get; set; }
        public string credittotal { get; set; }
        public string sourcebilltype { get; set; }
        public string sourcebillid { get; set; }
        public string hasreverse { get; set; }
        public string isreverse { get; set; }
        public string remark { get; set; }
    }
}
