/*
 * Json.NET shapes for the reply of a batch operation. CommonBaseBatchOutputDto holds the overall
 * Success flag, ErrorCode and Message. Its Data list holds one CommonBaseBatchOutputDto_Data per
 * result, each with the succeeded inner ids, a list of error details and a message.
 * NullValueHandling.Ignore leaves null members out when serializing. On the bool members it
 * changes nothing, because a bool is never null.
 */
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 批量操作的实体
    /// </summary>
    public class CommonBaseBatchOutputDto
    {
        /// <summary>
        /// 是否操作成功
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Success { get; set; }
        /// <summary>
        /// Per-result entries. When the reply has no Data member this stays null, so test it before
        /// iterating.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<CommonBaseBatchOutputDto_Data> Data { get; set; }
        /// <summary>
        /// Success为false时候的错误码
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorCode { get; set; }
        /// <summary>
        /// Success为false时候的错误简要
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    /// <summary>
    /// One result of the batch. Its Success is read on its own, apart from the top-level flag, and
    /// SuccessPkIds and ErrorInfo stay null when the reply omits them.
    /// </summary>
    public class CommonBaseBatchOutputDto_Data
    {
        /// <summary>
        /// 操作成功的时候的内码Id集合
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<string> SuccessPkIds { get; set; }
        /// <summary>
        /// 操作是否成功
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Success { get; set; }
        /// <summary>
        /// 操作失败的内容
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<CommonBaseBatchOutputDto_Errorinfo> ErrorInfo { get; set; }
        /// <summary>
        /// 操作失败的简要
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }
        /// <summary>
        /// 未知属性
        /// </summary>
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorLevel { get; set; }
    }
}
