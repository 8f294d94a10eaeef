using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// Voucher save reply. Check errcode against 0 before reading data, which is null when the key
    /// is absent.
    /// </summary>
    public class VoucherSaveOutputDto
    {
        /// <summary>
        /// 错误代码, 0 表示成功
        /// </summary>
        public int errcode { get; set; }
        /// <summary>
        /// data
        /// </summary>
        public VoucherSaveOutputDto_Data data { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string description { get; set; }
    }

    /// <summary>
    /// Saved voucher ids, as strings. The list is null when the key is missing.
    /// </summary>
    public class VoucherSaveOutputDto_Data
    {
        /// <summary>
        /// ids
        /// </summary>
        public List<string> ids { get; set; }
    }
}
