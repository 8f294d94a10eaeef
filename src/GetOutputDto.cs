/*
 * Single-item envelope: the base holds success, errorCode, reachPlugin and message, and the
 * generic subclass adds data, limited to class types.
 */
namespace MireRo.KingdeeCloudStars.WebApi
{
    public class GetOutputDto<TData> : GetOutputDto where TData : class
    {
        public TData data { get; set; }
    }
    public class GetOutputDto
    {
        public bool success { get; set; }
        public string errorCode { get; set; }
        public bool reachPlugin { get; set; }
        public string message { get; set; }
    }
}
