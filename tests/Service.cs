/*
 * Builds a client over an HTTP handler, by default a CloudApiStub seeded from seed.json, and signs
 * it in, so tests start with a token already on the AuthDto.
 */
using System;
using System.IO;
using System.Net.Http;
using MireRo.KingdeeCloudStars.WebApi;
using Stubs;

namespace Tests
{
    /// <summary>
    /// Joins the client to a new stand-in of the service, as a caller does, and signs in.
    /// </summary>
    public static class Service
    {
        /// <summary>
        /// These values match the ones NewStub passes to CloudApiStub, so sign-in against it can
        /// succeed.
        /// </summary>
        public static AuthDto NewAuthDto() =>
            new AuthDto { ClientId = 1001, ClientSecret = "client-secret", AppKey = "app-key", AppSecret = "app-secret" };

        public static CloudApiStub NewStub() =>
            new CloudApiStub(1001, "client-secret", "app-key", "app-secret", Path.Combine(AppContext.BaseDirectory, "seed.json"));

        public static (KingdeeCloudStarsClient2_0 client, AuthDto authDto) Connect(HttpMessageHandler handler = null)
        {
            // A null handler gets a new stub on each call.
            var client = new KingdeeCloudStarsClient2_0(new KingdeeHttpHelper(new HttpClient(handler ?? NewStub())));
            var authDto = NewAuthDto();
            // The token is kept on the returned AuthDto for later calls.
            authDto.AccessToken = client.GetAccessToken(authDto).Data.App_Token;
            return (client, authDto);
        }
    }
}
