/*
 * Checks the client's signature builder against an independent computation: HMAC-SHA256 keyed with
 * the secret over a newline-joined text, hex-encoded in lowercase, then Base64-encoded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MireRo.KingdeeCloudStars.WebApi;
using Xunit;

namespace Tests
{
    public class SignatureTests
    {
        [Fact]
        public void SignatureIsBase64OfLowerHexHmacOverTheLaidDownText()
        {
            // The '+', '/' and '=' in app_signature show the double encoding: '+' becomes %2B,
            // then %252B.
            var parameters = new Dictionary<string, string> { { "app_key", "k1" }, { "app_signature", "a+b/c=" } };

            // The URL's query value x never appears in the expected text, so pairs come from the
            // dictionary.
            var signature = KingdeeCloudStarsClient2_0.buildKingdeeX_Api_Signature("secret",
                "https://api.kingdee.com/jdyconnector/app_management/kingdee_auth_token?app_key=k1&app_signature=x",
                "GET", parameters, "42", "1700000000000");

            // Encoded path, pairs in order with app_signature encoded twice, then nonce and timestamp lines.
            var text = "GET\n%2Fjdyconnector%2Fapp_management%2Fkingdee_auth_token\n" +
                "app_key=k1&app_signature=a%252Bb%252Fc%253D\nx-api-nonce:42\nx-api-timestamp:1700000000000\n";
            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes("secret"));
            // Two lowercase hex digits per byte give 64 characters for the 32-byte digest.
            var hex = string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            // Base64 encodes the hex string's UTF-8 bytes, not the raw digest.
            Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes(hex)), signature);
        }
    }
}
