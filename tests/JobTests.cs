/*
 * Each test runs one client call through KingdeeHttpHelper and HttpClient into CloudApiStub and
 * checks the output DTO that the client builds from the JSON reply. Most tests get a connected
 * client and AuthDto from Service.Connect. Two tests swap the handler instead. HeaderRecorder
 * replaces CloudApiStub to see the headers each request carries. ReplyRecorder wraps CloudApiStub
 * to keep the raw reply that the client does not return. Voucher builds balanced two-entry
 * vouchers, which ErrorPathTests also uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MireRo.KingdeeCloudStars.WebApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One test a job, through the client, KingdeeHttpHelper and the service's stand-in.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void GetAccessTokenIssuesAnAppToken()
        {
            // No token exists yet, so this test builds the client without Service.Connect.
            var client = new KingdeeCloudStarsClient2_0(new KingdeeHttpHelper(new HttpClient(Service.NewStub())));

            var result = client.GetAccessToken(Service.NewAuthDto());

            Assert.Equal("0", result.Errcode);
            Assert.False(string.IsNullOrEmpty(result.Data.App_Token));
            Assert.False(string.IsNullOrEmpty(result.Data.Access_token));
            // CloudApiStub sets expires two hours after its current time, in Unix milliseconds, so
            // the value has to be later than now.
            Assert.True(result.Data.Expires > DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
        }

        [Fact]
        public void PushAppAuthorizeRecordsTheInstance()
        {
            var recorder = new ReplyRecorder(Service.NewStub());
            // Service.Connect takes the handler to use, so this test's requests go through the
            // recorder before they reach CloudApiStub.
            var (client, authDto) = Service.Connect(recorder);

            authDto.OuterInstanceId = "instance-1";
            client.Push_app_authorize(authDto);
            var reply = JObject.Parse(recorder.LastReply);
            Assert.Equal(0, (int)reply["errcode"]);
            Assert.Equal("instance-1", (string)reply["data"]["outerInstanceId"]);

            authDto.OuterInstanceId = "";
            // With an empty OuterInstanceId CloudApiStub replies with errcode 1. The call still
            // returns normally, so the refusal shows only in the recorded reply.
            client.Push_app_authorize(authDto);
            Assert.NotEqual(0, (int)JObject.Parse(recorder.LastReply)["errcode"]);
        }

        [Fact]
        public void BaseBatchOperationDisablesAndDeletes()
        {
            var (client, authDto) = Service.Connect();
            // CloudApiStub returns the new record's id as a string inside ids. The same list is
            // compared with the disable reply and later sent back for the delete.
            var ids = client.SaveCustomer(authDto, new CustomerSaveInputDto { number = "C001", name = "客户甲" }).data.ids;

            var disabled = client.BaseBatchOperation(authDto, new CommonBaseBatchOperationInputDto
            { entity_number = "bd_customer", operate_type = "disable", numbers = new List<string> { "C001" } });
            Assert.Equal(ids, disabled.data.ids);
            // Disabling sets enable to "0" on the stored record, and a later detail read returns a
            // copy of that record.
            Assert.Equal("0", client.GetCustomer(authDto, new CustomerGetInputDto { number = "C001" }).data.enable);

            client.BaseBatchOperation(authDto, new CommonBaseBatchOperationInputDto { entity_number = "bd_customer", operate_type = "delete", ids = ids });
            // A delete removes the record, so a detail read by its id fails and the client throws.
            Assert.Throws<Exception>(() => client.GetCustomer(authDto, new CustomerGetInputDto { id = ids[0] }));
        }

        [Fact]
        public void VoucherSaveDetailAndList()
        {
            var (client, authDto) = Service.Connect();

            // The second voucher has no number, so CloudApiStub gives it the next value of its own
            // voucher counter.
            var ids = client.SaveVoucher(authDto, new List<VoucherSaveInputDto> { Voucher("7", "100.50"), Voucher(null, "20") }).data.ids;

            var detail = client.VoucherGetById(authDto, ids[0]).data;
            Assert.Equal("7", detail.number);
            // CloudApiStub stores each total as the decimal's invariant text. Parsing "100.50"
            // keeps two decimal places, so the text is "100.50" and not "100.5".
            Assert.Equal("100.50", detail.debit_total);
            Assert.Equal("100.50", detail.credit_total);
            // Entries are numbered 1 and 2 within each voucher, in the order they were sent.
            Assert.Equal(new[] { "1", "2" }, detail.entry_list.Select(e => e.seq));
            // The assist id is the "1000" that Voucher puts on the debit entry; CloudApiStub
            // copies it without checking that such a customer exists.
            Assert.Equal("1000", Assert.Single(detail.entry_list[0].assist).id);
            Assert.False(string.IsNullOrEmpty(client.VoucherGetById(authDto, ids[1]).data.number));

            Assert.Equal(ids[0], Assert.Single(client.VoucherGetList(authDto, new VoucherGetListInputDto { number = "7" }).data.rows).id);
            var secondPage = client.VoucherGetList(authDto, new VoucherGetListInputDto { page = "2", pagesize = "1" });
            // With pagesize 1 over two vouchers, totalpage is (2 + 1 - 1) / 1 = 2. Page 2 skips
            // one row and returns the second voucher.
            Assert.Equal(2, secondPage.data.totalpage);
            Assert.Equal(ids[1], Assert.Single(secondPage.data.rows).id);
        }

        [Fact]
        public void MaterialByIdAndByNumber()
        {
            var (client, authDto) = Service.Connect();

            // Materials cannot be saved through the client, so these values must be in the seed
            // file: id 201 is MAT001, and MAT002 has coefficient1 12.
            Assert.Equal("MAT001", client.GetMaterialById(authDto, "201").data.number);
            Assert.Equal(12, client.GetMaterialByNumber(authDto, "MAT002").data.coefficient1);
        }

        [Fact]
        public void CustomerSaveAndDetailWhereAnIdWinsOverANumber()
        {
            var (client, authDto) = Service.Connect();
            var id = client.SaveCustomer(authDto, new CustomerSaveInputDto
            {
                number = "C001",
                name = "客户甲",
                contactpersons = new List<CustomerContactperson> { new CustomerContactperson { contactperson = "张三", mobile = "13800000000" } }
            }).data.ids[0];

            // CloudApiStub's Detail uses the id whenever it is non-empty, so the number "C999" is
            // ignored.
            var customer = client.GetCustomer(authDto, new CustomerGetInputDto { id = id, number = "C999" }).data;
            Assert.Equal("C001", customer.number);
            Assert.Equal("张三", Assert.Single(customer.bomentity).contactperson);

            // The update sends an id and a new name only. The lookup by C001 below relies on the
            // stored number surviving the merge, and the customer's id staying the same.
            client.SaveCustomer(authDto, new CustomerSaveInputDto { id = long.Parse(id), name = "客户乙" });
            customer = client.GetCustomer(authDto, new CustomerGetInputDto { number = "C001" }).data;
            Assert.Equal(("客户乙", long.Parse(id)), (customer.name, customer.id));
        }

        [Fact]
        public void SupplierSaveAndDetail()
        {
            var (client, authDto) = Service.Connect();
            var id = client.SaveSupplier(authDto, new SupplierSaveInputDto
            {
                number = "S001",
                name = "供应商甲",
                bomentity = new List<BomEntity> { new BomEntity { contactperson = "李四", contact_cityid = "14" } }
            }).data.ids[0];

            var contact = Assert.Single(client.GetSupplier(authDto, new SupplierGetInputDto { number = "S001" }).data.bomentity);
            // CloudApiStub renames a contact key that starts with "contact_" and ends in "id" but
            // not "_id" by adding "_id", so contact_cityid comes back as contact_cityid_id.
            Assert.Equal(("李四", "14"), (contact.contactperson, contact.contact_cityid_id));

            // Resending the number S001 on an update is allowed, because the duplicate-number
            // check skips the record with the same id.
            Assert.Equal(id, client.SaveSupplier(authDto, new SupplierSaveInputDto { Id = long.Parse(id), number = "S001", name = "供应商乙" }).data.ids[0]);
            Assert.Equal("供应商乙", client.GetSupplier(authDto, new SupplierGetInputDto { id = id }).data.name);
        }

        [Fact]
        public void AuxinfoTypeListAndDetail()
        {
            var (client, authDto) = Service.Connect();

            // The search matches name or number as a substring; in the seed data only type 102,
            // numbered region, matches 区域.
            var row = Assert.Single(client.AuxinfoTypeGetList(authDto, new AuxinfoTypeGetListInputDto { search = "区域" }).data.rows);
            Assert.Equal(("102", "region"), (row.id, row.number));
            Assert.Equal("project", client.AuxinfoTypeGetById(authDto, 101).data.number);
            Assert.Equal(102, client.AuxinfoTypeGetByNumber(authDto, "region").data.id);
        }

        [Fact]
        public void AuxinfoSaveAndDetailCarryTheirType()
        {
            var (client, authDto) = Service.Connect();

            // No group_id is given, so CloudApiStub files this item under the first seeded
            // auxiliary type, project according to the assertion below.
            var id = client.SaveAuxinfo(authDto, new AuxinfoSaveInputDto { number = "A001", name = "项目甲" }).data.ids[0];
            // The group_id 102 has to exist among the seeded types; the item then gets that type's
            // number and name, 区域.
            client.SaveAuxinfo(authDto, new AuxinfoSaveInputDto { number = "A002", name = "华东", group_id = "102" });

            var item = client.AuxinfoGetById(authDto, id).data;
            Assert.Equal(("A001", "project"), (item.number, item.group_number));
            Assert.Equal("区域", client.AuxinfoGetByNumber(authDto, "A002").data.group_name);
        }

        [Fact]
        public void KingdeeCloudStars2_0_GetSendsASignedRequest()
        {
            var helper = new KingdeeHttpHelper(new HttpClient(Service.NewStub()));
            // This matches CloudApiStub's Sign(app key, app secret): the Base64 of the lower-case
            // hex HMAC-SHA256.
            var appSignature = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(EncryptionUtil.LowerHex_HMacSHA256("app-key", "app-secret")));
            // The URL carries the signature URL-encoded once, and CloudApiStub decodes the query
            // before it checks it.
            var url = "https://api.kingdee.com/jdyconnector/app_management/kingdee_auth_token?app_key=app-key&app_signature=" + WebUtility.UrlEncode(appSignature);
            // CloudApiStub refuses a timestamp more than 600000 ms (ten minutes) from its clock,
            // so this must be taken just before the request.
            var timestamp = TimeStampConvertUtil.DateTimeToLongTimeStamp(DateTime.Now);
            // The dictionary holds the signature unencoded. CloudApiStub rebuilds the signed text
            // from the decoded query with app_signature encoded twice, so the two signatures agree
            // only if buildKingdeeX_Api_Signature encodes it the same way. The nonce "12345" must
            // also read the same as the 12345 sent in the header below.
            var signature = KingdeeCloudStarsClient2_0.buildKingdeeX_Api_Signature("client-secret", url, "GET",
                new Dictionary<string, string> { { "app_key", "app-key" }, { "app_signature", appSignature } }, "12345", timestamp.ToString());

            // 1001 must equal the client id CloudApiStub was built with, or the X-Api-ClientID
            // check fails first.
            var response = helper.KingdeeCloudStars2_0_Get(url, 1001, timestamp, 12345, signature).GetAwaiter().GetResult();

            Assert.Equal("0", JsonConvert.DeserializeObject<GetAccessTokenOutputDto>(response).Errcode);
        }

        [Fact]
        public void KingdeePostSendsEachCallsOwnAccount()
        {
            var recorder = new HeaderRecorder();
            var helper = new KingdeeHttpHelper(new HttpClient(recorder));

            // Both posts share one helper and one HttpClient with different group and account
            // values. If the headers piled up across calls, the second entry would read
            // "group-a,group-b/1,2".
            helper.KingdeePost("https://api.kingdee.com/jdy/gl/voucher_list?access_token=t", "group-a", "1", "{}").GetAwaiter().GetResult();
            helper.KingdeePost("https://api.kingdee.com/jdy/gl/voucher_list?access_token=t", "group-b", "2", "{}").GetAwaiter().GetResult();

            Assert.Equal(new[] { "group-a/1", "group-b/2" }, recorder.Accounts);
        }

        /// <summary>
        /// Both entries carry the same amount, so the voucher balances. Only the debit entry
        /// carries an assist line.
        /// </summary>
        internal static VoucherSaveInputDto Voucher(string number, string amount) => new VoucherSaveInputDto
        {
            date = "2026-12-01",
            number = number,
            entry_list = new List<VoucherEntry>
            {
                new VoucherEntry { dc = "1", explanation = "销售", account_number = "1122", debit_amount = amount,
                    assist_list = new List<VoucherAssist> { new VoucherAssist { type = "bd_customer", id = "1000" } } },
                new VoucherEntry { dc = "-1", explanation = "销售", account_number = "6001", credit_amount = amount }
            }
        };

        /// <summary>
        /// Keeps the groupName and accountId headers of each request, and replies an empty object.
        /// </summary>
        private class HeaderRecorder : HttpMessageHandler
        {
            /// <summary>
            /// Each entry reads "groupName/accountId", with repeated values of one header joined by
            /// commas.
            /// </summary>
            public readonly List<string> Accounts = new List<string>();

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // GetValues throws when a header is absent, so a post without groupName or
                // accountId fails the test here.
                Accounts.Add(string.Join(",", request.Headers.GetValues("groupName")) + "/" + string.Join(",", request.Headers.GetValues("accountId")));
                // The reply is always an empty JSON object whatever was sent, because the test
                // checks only the headers.
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{}") });
            }
        }

        /// <summary>
        /// Keeps the last reply, which Push_app_authorize drops.
        /// </summary>
        private class ReplyRecorder : DelegatingHandler
        {
            public string LastReply;

            public ReplyRecorder(HttpMessageHandler innerHandler) : base(innerHandler) { }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var response = await base.SendAsync(request, cancellationToken);
                // The reply is read only after the inner handler has answered, and the response is
                // passed on unchanged, so the client still receives it.
                LastReply = await response.Content.ReadAsStringAsync(cancellationToken);
                return response;
            }
        }
    }
}
