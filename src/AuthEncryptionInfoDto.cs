using System;
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 加密、签名信息
    /// </summary>
    public class AuthEncryptionInfoDto
    {
        /// <summary>
        /// 授权的客户端ID
        /// </summary>
        public long ClientId { set; get; }
        /// <summary>
        /// 授权的客户端密钥
        /// </summary>
        public string ClientSecret { set; get; }
        /// <summary>
        /// 应用编码
        /// </summary>
        public string AppKey { set; get; }
        /// <summary>
        /// 应用密钥—加密链接的密钥
        /// </summary>
        public string AppSecret { set; get; }
        /// <summary>
        /// 加密方式的url请求地址
        /// </summary>
        public string Url { set; get; }
        /// <summary>
        /// 格式化的URI Path
        /// </summary>
        public string UrlPath { get => new Uri(Url).AbsoluteUri; }
        /// <summary>
        /// HTTP请求参数键值对
        /// </summary>
        public Dictionary<string, string> HttpRequestParameters { set; get; }
        /// <summary>
        /// HTTP请求方式  https://open.kingdee.com/wiki?id=bca774580bf641b39338aae82233fc56
        /// </summary>
        public string HttpMethod { set; get; }
        /// <summary>
        /// App_Signature
        /// </summary>
        public string App_Signature { set; get; }
        /// <summary>
        /// X_Api_Nonce
        /// </summary>
        public long X_Api_Nonce { set; get; }
        /// <summary>
        /// X_Api_Timestamp
        /// </summary>
        public long X_Api_Timestamp { set; get; }
        /// <summary>
        /// X_Api_Signature
        /// </summary>
        public string X_Api_Signature { set; get; }
        /// <summary>
        /// accessToken
        /// </summary>
        public string AccessToken { set; get; }
    }
}
