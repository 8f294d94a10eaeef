using System.Collections.Generic;
using System.Threading.Tasks;

namespace MireRo.KingdeeCloudStars.WebApi;

/// <summary>
/// HTTP helper whose methods all return the response body as a string, leaving parsing to the
/// caller.
/// </summary>
public interface IKingdeeHttpHelper
{
    /// <summary>
    /// 发送 HTTP POST 请求
    /// </summary>
    /// <param name="url">请求 URL</param>
    /// <param name="body">请求体</param>
    /// <returns>响应字符串</returns>
    Task<string> Post(string url, string body);

    /// <summary>
    /// 发送 HTTP POST 请求
    /// </summary>
    /// <param name="url">请求 URL</param>
    /// <param name="headers">请求头</param>
    /// <param name="body">请求体</param>
    /// <returns>响应字符串</returns>
    Task<string> Post(string url, Dictionary<string, string> headers, string body);

    /// <summary>
    /// 发送 HTTP POST 请求，写入金蝶云星辰（1.0） Header
    /// </summary>
    /// <param name="url">请求 URL</param>
    /// <param name="groupName">请求头中账套组</param>
    /// <param name="accountId">请求头中账套 ID</param>
    /// <param name="body">请求体</param>
    /// <returns>响应字符串</returns>
    Task<string> KingdeePost(string url, string groupName, string accountId, string body);

    /// <summary>
    /// 发送 HTTP GET 请求
    /// </summary>
    /// <param name="url">请求 URL</param>
    /// <param name="headers">请求头</param>
    /// <returns>响应字符串</returns>
    Task<string> Get(string url, Dictionary<string, string> headers);

    /// <summary>
    /// 金蝶云星辰（2.0） GET 请求
    /// </summary>
    /// <param name="url">请求 URL</param>
    /// <param name="clientId">用户应用访问凭证</param>
    /// <param name="timestamp">时间戳，精确到毫秒(13位)</param>
    /// <param name="nonce">随机数，正整数</param>
    /// <param name="signature">签名</param>
    /// <returns>响应字符串</returns>
    Task<string> KingdeeCloudStars2_0_Get(string url, int clientId, long timestamp, int nonce, string signature);
}
