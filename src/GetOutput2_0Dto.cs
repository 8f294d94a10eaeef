namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// TData is limited to classes, so data is null when the reply has no data key.
    /// </summary>
    public class GetOutput2_0Dto<TData> : GetOutput2_0Dto where TData: class
    {
        /// <summary>
        /// 请求数据
        /// </summary>
        public TData data { get; set; }
    }

    /// <summary>
    /// Non-generic base, so errcode and description can be checked without knowing TData.
    /// </summary>
    public class GetOutput2_0Dto
    {
        /// <summary>
        /// 错误代码, 0 表示成功
        /// </summary>
        public int errcode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string description { get; set; }
    }
}
