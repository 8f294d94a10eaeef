using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 授权的请求入参
    /// </summary>
    public class AuthCallbackDto
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        public string bizType { get; set; }
        /// <summary>
        /// 请求方式
        /// </summary>
        public string operation { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public long timestamp { get; set; }
        /// <summary>
        /// 授权的数据
        /// </summary>
        public List<AuthCallbackDto_Data> data { get; set; }
    }

    /// <summary>
    /// Same fields as AuthCallbackDto, but data is one object instead of a list. The type has to
    /// match the payload shape: Newtonsoft throws when it reads a JSON array into this type or a
    /// single object into the list type. clientId is an int here, and copying it into
    /// AuthDto.ClientId, which is a long, widens it without loss.
    /// </summary>
    public class AuthCallbacOneTenantkDto
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        public string bizType { get; set; }
        /// <summary>
        /// 请求方式
        /// </summary>
        public string operation { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public long timestamp { get; set; }
        /// <summary>
        /// 授权的数据
        /// </summary>
        public AuthCallbackDto_Data data { get; set; }
    }

    /// <summary>
    /// 授权的数据
    /// </summary>
    public class AuthCallbackDto_Data
    {
        /// <summary>
        /// 应用Id
        /// </summary>
        public string serviceId { get; set; }
        /// <summary>
        /// 集团Id
        /// </summary>
        public string accountId { get; set; }
        /// <summary>
        /// 集团名称
        /// </summary>
        public string accountName { get; set; }
        /// <summary>
        /// 域名
        /// </summary>
        public string domain { get; set; }
        /// <summary>
        /// 合同名称
        /// </summary>
        public string agreementCompanyName { get; set; }
        /// <summary>
        /// 账套名
        /// </summary>
        public string groupName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 实例标识
        /// </summary>
        public string outerInstanceId { get; set; }
        /// <summary>
        /// clientId
        /// </summary>
        public int clientId { get; set; }
        /// <summary>
        /// AppKey
        /// </summary>
        public string appKey { get; set; }
        /// <summary>
        /// AppSecret
        /// </summary>
        public string appSecret { get; set; }
    }
}
