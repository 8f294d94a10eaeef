using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// Generic save reply. errcode 0 means success, so check it before reading data, which is null
    /// when the reply has no data key.
    /// </summary>
    public class CommonBaseOutput2_0Dto
    {
        /// <summary>
        /// 错误代码, 0 表示成功
        /// </summary>
        public int errcode { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// data
        /// </summary>
        public CommonBaseOutput2_0Dto_Data data { get; set; }
    }

    /// <summary>
    /// The returned ids, as strings. The list is null when the key is missing.
    /// </summary>
    public class CommonBaseOutput2_0Dto_Data
    {
        /// <summary>
        /// Ids
        /// </summary>
        public List<string> ids { get; set; }
    }
}
