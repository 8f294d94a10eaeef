using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 通用批量操作的输入模型
    /// </summary>
    public class CommonBaseBatchOperationInputDto
    {
        /// <summary>
        /// Ids
        /// </summary>
        public List<string> ids { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public List<string> numbers { get; set; }
        /// <summary>
        /// 业务对象标识
        /// </summary>
        public string entity_number { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string operate_type { get; set; }
    }
}
