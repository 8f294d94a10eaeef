/*
 * Credentials for a token request: client id, client secret, account number and password, all
 * overridable.
 */
namespace MireRo.KingdeeCloudStars.WebApi
{
    public class GetAccessTokenInputDto
    {
        public virtual string ClientId { get; set; }
        public virtual string ClientSecret { get; set; }
        public virtual string AccountNumber { get; set; }
        public virtual string Password { get; set; }
    }
}
