using System;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 授权信息
    /// </summary>
    public class AuthDto
    {
        /// <summary>
        /// AccessToken
        /// </summary>
        public string AccessToken { set; get; }
        /// <summary>
        /// AccessToken的过期时间
        /// </summary>
        public long AccessTokenExpires { set; get; }
        /// <summary>
        /// ClientId
        /// </summary>
        public long ClientId { set; get; }
        /// <summary>
        /// ClientSecret
        /// </summary>
        public string ClientSecret { set; get; }
        /// <summary>
        /// AppKey
        /// </summary>
        public string AppKey { set; get; }
        /// <summary>
        /// AppSecret
        /// </summary>
        public string AppSecret { set; get; }
        /// <summary>
        /// 第三方系统应用实例标识
        /// </summary>
        public string OuterInstanceId { set; get; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { set; get; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { set; get; }
        /// <summary>
        /// 账套Id
        /// </summary>
        public string GroupName { set; get; }
        /// <summary>
        /// 集团id
        /// </summary>
        public string AccountId { set; get; }
        /// <summary>
        /// 集团名称
        /// </summary>
        public string AccountName { set; get; }
        /// <summary>
        /// 域名
        /// </summary>
        public string Domain { set; get; }
        /// <summary>
        /// 检验是否相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // The as cast yields null for any object that is not an AuthDto.
            AuthDto authDto = obj as AuthDto;
            // AuthDto does not overload ==, so this is a reference check. The same instance is
            // equal without comparing any fields.
            if (this == authDto)
            {
                return true;
            }
            // Null, or an object of another type, is never equal.
            if (authDto == null)
            {
                return false;
            }
            if (!this.ClientId.Equals(authDto.ClientId))
            {
                return false;
            }
            // string.Equals compares ordinally and is case-sensitive. Two nulls are equal, and a
            // null on one side only is not. The same rule applies to each string check below.
            if (!string.Equals(this.ClientSecret, authDto.ClientSecret))
            {
                return false;
            }
            if (!string.Equals(this.AppKey, authDto.AppKey))
            {
                return false;
            }
            if (!string.Equals(this.AppSecret, authDto.AppSecret))
            {
                return false;
            }
            if (!string.Equals(this.OuterInstanceId, authDto.OuterInstanceId))
            {
                return false;
            }
            if (!string.Equals(this.UserName, authDto.UserName))
            {
                return false;
            }
            if (!string.Equals(this.Password, authDto.Password))
            {
                return false;
            }
            if (!string.Equals(this.AccountName, authDto.AccountName))
            {
                return false;
            }
            // AccessToken, AccessTokenExpires, GroupName, AccountId and Domain are not compared.
            // Two instances that differ only in those members are equal.
            return true;
        }
    }
}
