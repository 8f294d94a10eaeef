/*
 * Token response: Errcode and Description, plus a Data object whose JsonProperty names map keys
 * such as access_token, app-token, expires and uid; the other members match by name.
 */
namespace MireRo.KingdeeCloudStars.WebApi
{
    public class GetAccessTokenOutputDto
    {
        public virtual string Errcode { get; set; }
        public virtual string Description { get; set; }
        public GetAccessTokenOutputDto_Data Data { get; set; }
    }
    public class GetAccessTokenOutputDto_Data
    {
        [Newtonsoft.Json.JsonProperty("access_token")]
        public string Access_token { get; set; }
        /// <summary>
        /// The key app-token contains a hyphen, which a C# identifier can't hold, so the attribute
        /// maps it onto App_Token.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("app-token")]
        public string App_Token { get; set; }
        public string Avatar { get; set; }
        [Newtonsoft.Json.JsonProperty("expires")]
        public long Expires { get; set; }
        public long Expires_in { get; set; }
        public long Gender { get; set; }
        public string Nickname { get; set; }
        [Newtonsoft.Json.JsonProperty("uid")]
        public long Uid { get; set; }
    }
}
