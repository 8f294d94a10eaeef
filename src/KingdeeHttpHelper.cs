/*
 * Implements IKingdeeHttpHelper on an injected HttpClient: each overload builds a request, awaits
 * it and returns the reply body as a string. The HTTP status code is never examined, so an error
 * reply comes back as text for the client's JSON parsing and check methods. Overloads that take
 * headers put them on a fresh HttpRequestMessage per call, not on the shared client's defaults.
 * This way concurrent calls never see each other's nonce or signature.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 金蝶HttpHelper实现类
    /// </summary>
    public class KingdeeHttpHelper : IKingdeeHttpHelper
    {
        /// <summary>
        /// Shared by all calls and owned by whoever passes it in; this class never disposes it.
        /// </summary>
        private readonly HttpClient httpClient;

        /// <summary>
        /// 通过httpClient发送请求
        /// </summary>
        /// <param name="httpClient"></param>
        public KingdeeHttpHelper(HttpClient httpClient)
        {
            // Not null-checked; a null client fails on the first send.
            this.httpClient = httpClient;
        }


        /// <summary>
        /// 通过httpClient发送post请求
        /// </summary>
        /// <param name="url">请求路由</param>
        /// <param name="body">请求体</param>
        /// <returns></returns>
        public async Task<string> Post(string url, string body)
        {
            // Uses PostAsync with no extra headers, so only the client's default headers go out.
            HttpContent httpContent = new StringContent(body, Encoding.UTF8, "application/json");//定义请求body参数
            var httpResponse = await httpClient.PostAsync(url, httpContent);
            return await httpResponse.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// httpClient Post请求重载
        /// </summary>
        /// <param name="url">请求路由</param>
        /// <param name="headers">请求头</param>
        /// <param name="body">请求体</param>
        /// <returns></returns>
        public async Task<string> Post(string url, Dictionary<string, string> headers, string body)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url);//创建HttpRequestMessage
            KingdeeCloudStars2_0_HeaderAdd(request.Headers, headers);//添加请求头
            // The body is sent as UTF-8 application/json even when empty, as in
            // Push_app_authorize.
            request.Content = new StringContent(body, Encoding.UTF8, "application/json");//定义请求body参数
            var httpResponse = await httpClient.SendAsync(request);
            return await httpResponse.Content.ReadAsStringAsync();
        }


        /// <summary>
        /// httpClient Post请求重载
        /// </summary>
        /// <param name="url">请求路由</param>
        /// <param name="groupName">账套名</param>
        /// <param name="accountId">账套Id</param>
        /// <param name="body">请求体</param>
        /// <returns></returns>
        public async Task<string> KingdeePost(string url, string groupName, string accountId, string body)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url);//创建HttpRequestMessage
            //增加请求账套信息(加在本次请求上，不留在共用的httpClient上)
            request.Headers.TryAddWithoutValidation("groupName", groupName);
            // Added without validation, so the values are sent exactly as given.
            request.Headers.TryAddWithoutValidation("accountId", accountId);
            request.Content = new StringContent(body, Encoding.UTF8, "application/json");//定义请求body参数
            var httpResponse = await httpClient.SendAsync(request);
            return await httpResponse.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// 金蝶2.0 租户认证 get请求
        /// </summary>
        /// <param name="url">请求的路由</param>
        /// <param name="clientId">秘钥Id</param>
        /// <param name="timestamp">时间戳，精确到毫秒</param>
        /// <param name="nonce">一个随机的整型值，每次取值必须都是不相等</param>
        /// <param name="signature">将上述计算得到的签名配置到请求头X-Api-Signature</param>
        /// <returns></returns>
        public async Task<string> KingdeeCloudStars2_0_Get(string url, int clientId, long timestamp, int nonce, string signature)
        {
            // An empty UTF-8 JSON content is attached even to this GET request.
            HttpContent httpContent = new StringContent("", Encoding.UTF8, "application/json");//设置请求体(不一定是json类型的数据)
            var request = new HttpRequestMessage(HttpMethod.Get, url);//创建HttpRequestMessage
            request.Headers.Add("X-Api-ClientID", clientId + "");                        //秘钥 ClientID
            request.Headers.Add("X-Api-Auth-Version", "2.0");                           //固定传值2.0
            request.Headers.Add("X-Api-TimeStamp", timestamp + "");                     //时间戳，精确到毫秒
            request.Headers.Add("X-Api-Nonce", nonce + "");                            //一个随机的整型值，每次取值必须都是不相等可以使用Random来生成一个整型值
            request.Headers.Add("X-Api-SignHeaders", "X-Api-TimeStamp,X-Api-Nonce"); //固定值"X-Api-TimeStamp,X-Api-Nonce"
            // signature must already be computed over the same timestamp and nonce passed here;
            // nothing is recomputed.
            request.Headers.Add("X-Api-Signature", signature);                       //将上述计算得到的签名配置到请求头X-Api-Signature
            request.Content = httpContent;//设置请求体给request

            var httpResponse = await httpClient.SendAsync(request);
            return await httpResponse.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// httpClient Get请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="headers"></param>
        /// <returns></returns>
        public async Task<string> Get(string url, Dictionary<string, string> headers)
        {
            // Same empty-content pattern as KingdeeCloudStars2_0_Get, but the headers come from
            // the dictionary the client built.
            HttpContent httpContent = new StringContent("", Encoding.UTF8, "application/json");//设置请求体(不一定是json类型的数据)
            var request = new HttpRequestMessage(HttpMethod.Get, url);//创建HttpRequestMessage
            KingdeeCloudStars2_0_HeaderAdd(request.Headers, headers);//添加请求头
            request.Content = httpContent;//设置请求体给request
            var httpResponse = await httpClient.SendAsync(request);
            return await httpResponse.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// 添加请求头
        /// </summary>
        /// <param name="header"></param>
        /// <param name="pairs"></param>
        private void KingdeeCloudStars2_0_HeaderAdd(HttpRequestHeaders header, Dictionary<string, string> pairs)
        {

            // HttpRequestHeaders.Add validates each name and value and throws if one is rejected,
            // unlike TryAddWithoutValidation in KingdeePost. A null dictionary fails at the
            // foreach.
            foreach (var item in pairs)
            {
                header.Add(item.Key, item.Value);
            }
        }
    }
}
