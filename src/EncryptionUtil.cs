/*
 * Computes an HMAC-SHA256 of signKey keyed by secret, both UTF-8 encoded, and returns the 32-byte
 * digest as 64 hex characters, lowercase or uppercase.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 加密hash工具
    /// </summary>
    public static class EncryptionUtil
    {
        /// <summary>
        /// 生成fullBody的HMAC256小写方式的hash
        /// </summary>
        /// <param name="signKey"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        public static string LowerHex_HMacSHA256(string signKey, string secret)
        {
            // The key is secret, not signKey, so swapping the arguments gives a different hash.
            using (HMACSHA256 hmac256 = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                byte[] hmac256bytes = hmac256.ComputeHash(Encoding.UTF8.GetBytes(signKey));
                // x2 pads each byte to two digits, so byte 10 becomes 0a and the result always has
                // 64 characters.
                return string.Join("", hmac256bytes.Select(b => b.ToString("x2")));
            }
        }
        /// <summary>
        /// 生成fullBody的HMAC256大写方式的hash
        /// </summary>
        /// <param name="signKey"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        public static string UpperHex_HMacSHA256(string signKey, string secret)
        {
            using (HMACSHA256 hmac256 = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                byte[] hmac256bytes = hmac256.ComputeHash(Encoding.UTF8.GetBytes(signKey));
                // X2 gives the same digits in uppercase, so byte 10 becomes 0A.
                return string.Join("", hmac256bytes.Select(b => b.ToString("X2")));
            }
        }
    }
}
