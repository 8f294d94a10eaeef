/*
 * Each test connects a client to CloudApiStub and makes one call that CloudApiStub rejects. It
 * then asserts that the client raises it as an exception whose message contains the text
 * CloudApiStub put in description. xUnit's Assert.Throws<Exception> matches the exact type only,
 * so these tests pass only while the client throws System.Exception itself and not a subclass.
 */
using System;
using System.Collections.Generic;
using MireRo.KingdeeCloudStars.WebApi;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The errors that the jobs rest on: each one throws the service's description.
    /// </summary>
    public class ErrorPathTests
    {
        [Fact]
        public void AWrongAppSecretMakesGetAccessTokenThrow()
        {
            var client = new KingdeeCloudStarsClient2_0(new KingdeeHttpHelper(new System.Net.Http.HttpClient(Service.NewStub())));
            var authDto = Service.NewAuthDto();
            // CloudApiStub derives the expected app_signature from its own app secret, so the
            // signature the client computes from "wrong" fails in Token before any token is
            // issued.
            authDto.AppSecret = "wrong";

            Assert.Contains("app_signature", Assert.Throws<Exception>(() => client.GetAccessToken(authDto)).Message);
        }

        [Fact]
        public void ACallWithoutAValidTokenThrows()
        {
            var (client, authDto) = Service.Connect();
            // "forged" is not among the tokens CloudApiStub issued, so the request fails its
            // app-token check before any route is reached.
            authDto.AccessToken = "forged";

            Assert.Contains("app-token", Assert.Throws<Exception>(() => client.GetMaterialById(authDto, "201")).Message);
        }

        [Fact]
        public void ACustomerWithoutANameThrows()
        {
            var (client, authDto) = Service.Connect();

            // CloudApiStub's Save requires a name after merging the input, so a number alone gives
            // "customer name is required".
            Assert.Contains("name", Assert.Throws<Exception>(() => client.SaveCustomer(authDto, new CustomerSaveInputDto { number = "C001" })).Message);
        }

        [Fact]
        public void AnUnbalancedVoucherThrowsAndNothingIsSaved()
        {
            var (client, authDto) = Service.Connect();
            var unbalanced = JobTests.Voucher("2", "30");
            // Voucher 2 now debits 30 and credits 29.99. SaveVouchers checks the totals of every
            // voucher before it stores any, so voucher 1 is not saved either, even though it
            // balances.
            unbalanced.entry_list[1].credit_amount = "29.99";

            var error = Assert.Throws<Exception>(() => client.SaveVoucher(authDto, new List<VoucherSaveInputDto> { JobTests.Voucher("1", "10"), unbalanced }));

            Assert.Contains("voucher 2", error.Message);
            Assert.Equal(0, client.VoucherGetList(authDto, new VoucherGetListInputDto()).data.count);
        }

        [Fact]
        public void AnUnknownNumberThrows()
        {
            var (client, authDto) = Service.Connect();

            // C404 was never saved, and CloudApiStub's Detail error names the number it looked
            // for.
            Assert.Contains("C404", Assert.Throws<Exception>(() => client.GetCustomer(authDto, new CustomerGetInputDto { number = "C404" })).Message);
        }
    }
}
