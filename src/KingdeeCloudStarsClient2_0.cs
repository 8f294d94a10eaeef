/*
 * Wraps the platform's v2 web API (token, vouchers, materials, customers, suppliers, auxiliary
 * data) in blocking methods that all follow one path. Each maps AuthDto to a fresh
 * AuthEncryptionInfoDto with its own nonce and timestamp, then sets the HTTP method, the
 * parameters to sign and the full URL. buildKingdeeHeaders then signs method, encoded path,
 * parameters, nonce and timestamp with the client secret. The request goes through the injected
 * IKingdeeHttpHelper and the reply is deserialized with Json.NET; most methods then run a check
 * that throws on an error code. GET query strings come from the same text that is signed, while
 * POST JSON bodies stay outside the signature.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 金蝶云星辰客户端 2.0版本
    /// </summary>
    public class KingdeeCloudStarsClient2_0 : BaseKingdeeCloudStarsClient, IKingdeeCloudStarsClient
    {
        /// <summary>
        /// Transport for every request. It is the only state this client keeps between calls.
        /// </summary>
        private readonly IKingdeeHttpHelper _httpHelper;

        /// <summary>
        /// 金蝶云星辰客户端 2.0版本
        /// </summary>
        /// <param name="httpHelper">KingdeeHttpHelper 的实现类：部分项目中的request不支持PATCH方法时，需要自己实现HttpHelper,其他项目使用KingdeeHttpHelper</param>
        public KingdeeCloudStarsClient2_0(IKingdeeHttpHelper httpHelper)
        {
            // Not null-checked here; a null helper only fails once the first request is sent.
            _httpHelper = httpHelper;
        }


        /// <summary>
        /// 获取租户的AccessToken凭证
        /// </summary>
        /// <exception cref="Exception"></exception>
        public GetAccessTokenOutputDto GetAccessToken(AuthDto authDto)
        {

            //建立"加密相关"的实体类
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            // The signed parameters must match the query of the URL built below: same two keys,
            // same order, app_key then app_signature. app_signature is the AppKey signed with
            // AppSecret.
            authEncryptionInfoDto.HttpMethod = "GET";
            //签名计算的时候的请求参数
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
                {
                    {"app_key",authEncryptionInfoDto.AppKey},
                    {"app_signature",base64LowerHexHMacSHA256_Signature(authEncryptionInfoDto.AppKey, authEncryptionInfoDto.AppSecret)}
                };
            // Recomputed from authDto, which holds the same key and secret as the mapped object.
            // UrlEncode escapes base64 characters such as '+', '/' and '=' once for the URL, while
            // the signed text escapes this value twice. So '=' appears as %3D in the URL and as
            // %253D in the signature input.
            string appSignature = WebUtility.UrlEncode(base64LowerHexHMacSHA256_Signature(authDto.AppKey, authDto.AppSecret));
            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdyconnector/app_management/kingdee_auth_token?app_key={authEncryptionInfoDto.AppKey}&app_signature={appSignature}";
            // Both optional arguments are left null, so neither app-token nor X-GW-Router-Addr is
            // sent with the token request.
            var headers = buildKingdeeHeaders(authEncryptionInfoDto);
            // GetAwaiter().GetResult() blocks until the reply text arrives and rethrows the
            // helper's own exception rather than an AggregateException. Every method below sends
            // the same way.
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            var result = JsonConvert.DeserializeObject<GetAccessTokenOutputDto>(response);
            // A null result or a missing Errcode passes and is returned as is; any Errcode other
            // than "0" throws.
            checkGetAccessTokenOutputDto(response, result);
            return result;
        }

        /// <summary>
        /// 推送授权信息，需要提前开启数据同步
        /// </summary>
        /// <param name="authDto"></param>
        public void Push_app_authorize(AuthDto authDto)
        {
            // Unlike GetAccessToken, this request carries the access token and the domain header.
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "POST";
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { "outerInstanceId",  authDto.OuterInstanceId}
            };

            // outerInstanceId goes into the query unescaped, exactly as it appears in the signed
            // parameter text.
            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdyconnector/app_management/push_app_authorize?outerInstanceId={ authDto.OuterInstanceId }";
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, kingdeeDomain: authDto.Domain);
            // The body is empty and the reply is neither parsed nor checked. Only an exception
            // thrown by the helper reaches the caller.
            _httpHelper.Post(authEncryptionInfoDto.Url, headers, "").GetAwaiter().GetResult();
        }

        /// <summary>
        /// 获取账套信息：金蝶云星辰2.0不通过这个方式获取账套信息
        /// </summary>
        /// <param name="authDto"></param>
        /// <exception cref="NotSupportedException"></exception>
        [Obsolete("金蝶云星辰2.0不通过这个方式获取账套信息", true)]
        public GetAccountGroupOutputDto GetAccountGroup(AuthDto authDto)
        {
            // The Obsolete error only stops direct compiled calls; any call that still reaches
            // this method fails here with NotSupportedException.
            throw new NotSupportedException("金蝶云星辰2.0不通过这个方式获取账套信息");
        }

        #region 凭证 - 本期财务凭证 日常事项不做封装


        /// <summary>
        /// 通用批量操作接口
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="batchOperationInputDto"></param>
        public CommonBaseOutput2_0Dto BaseBatchOperation(AuthDto authDto, CommonBaseBatchOperationInputDto batchOperationInputDto)
        {

            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            // POST requests leave HttpRequestParameters null, so the signed parameter line is
            // empty and the JSON body is not covered by the signature.
            authEncryptionInfoDto.HttpMethod = "POST";
            //路由地址
            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/sys/common_operate";
            //http请求头
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);

            var body = JsonConvert.SerializeObject(batchOperationInputDto);
            var response = _httpHelper.Post(authEncryptionInfoDto.Url, headers, body).GetAwaiter().GetResult();

            CommonBaseOutput2_0Dto result = JsonConvert.DeserializeObject<CommonBaseOutput2_0Dto>(response);

            // Only a nonzero errcode throws, with description or the raw reply as the message. A
            // null result, for example from an empty reply, passes and null is returned.
            checkCommonBaseOutput2_0Dto(response, result);
            return result;
        }

        /// <summary>
        /// (2.0API)保存记账凭证
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="saveInputDto"></param>
        public VoucherSaveOutputDto SaveVoucher(AuthDto authDto, List<VoucherSaveInputDto> saveInputDto)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "POST";
            //路由地址
            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/fi/voucher";
            //http请求头
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);

            // The list is wrapped as {"vouchers":[...]}. A null list is still sent as
            // "vouchers":null, because the anonymous type has no null-ignoring attribute.
            var body = JsonConvert.SerializeObject(new { vouchers = saveInputDto });
            var response = _httpHelper.Post(authEncryptionInfoDto.Url, headers, body).GetAwaiter().GetResult();

            VoucherSaveOutputDto result = JsonConvert.DeserializeObject<VoucherSaveOutputDto>(response);
            // Uses its own check, with the same rule as the save methods: a nonzero errcode
            // throws.
            checkVoucherSaveOutputDto(response, result);
            return result;
        }

        /// <summary>
        /// (2.0API)详细查询凭证
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="id">财务凭证内码</param>
        public VoucherGetOutputDto VoucherGetById(AuthDto authDto, string id)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { "id",id }
            };

            // The id is placed in the query as-is, matching the signed parameter text character
            // for character.
            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdy/v2/fi/voucher_detail?id={id}";
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            VoucherGetOutputDto result = JsonConvert.DeserializeObject<VoucherGetOutputDto>(response);
            // VoucherGetOutputDto is passed where a GetOutput2_0Dto is expected, so one errcode
            // rule serves every detail query.
            checkGetOutput2_0Dto(response, result);
            return result;
        }

        /// <summary>
        /// (2.0API)查询凭证列表
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="getListInputDto"></param>
        public VoucherGetListOutputDto VoucherGetList(AuthDto authDto, VoucherGetListInputDto getListInputDto)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            // Every non-null property of the input becomes a signed parameter, in the order
            // Json.NET writes the members.
            authEncryptionInfoDto.HttpRequestParameters = InputDtoMapToHttpRequestParameters(getListInputDto);

            // The query string is joined from the signed parameters, so the two cannot disagree.
            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/fi/voucher?" + buildX_Api_SignatureHttpRequestParameters(authEncryptionInfoDto.HttpRequestParameters);
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            // A list reply has no errcode, so it is returned unchecked.
            VoucherGetListOutputDto result = JsonConvert.DeserializeObject<VoucherGetListOutputDto>(response);
            return result;
        }
        #endregion

        #region 物料


        /// <summary>
        /// 查询详细物料
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="id">物料内码</param>
        /// <returns></returns>
        public MaterialGetOutputDto GetMaterialById(AuthDto authDto, string id)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { "id", id }
            };

            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdy/v2/bd/material_detail?id={ id }";
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            MaterialGetOutputDto result = JsonConvert.DeserializeObject<MaterialGetOutputDto>(response);
            checkGetOutput2_0Dto(response, result);
            return result;
        }

        /// <summary>
        /// 查询详细物料
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="number">物料编码</param>
        /// <returns></returns>
        public MaterialGetOutputDto GetMaterialByNumber(AuthDto authDto, string number)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { "number", number }
            };

            // Same as the id lookup except for the key. Key and value must stay identical between
            // this URL and the signed dictionary.
            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdy/v2/bd/material_detail?number={ number }";
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            MaterialGetOutputDto result = JsonConvert.DeserializeObject<MaterialGetOutputDto>(response);
            checkGetOutput2_0Dto(response, result);
            return result;
        }


        #endregion

        #region 客户


        /// <summary>
        /// (2.0API)保存客户
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="saveInputDto"></param>
        public CommonBaseOutput2_0Dto SaveCustomer(AuthDto authDto, CustomerSaveInputDto saveInputDto)
        {

            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            // Same POST pattern as BaseBatchOperation: an unsigned JSON body, with the reply
            // checked for a nonzero errcode.
            authEncryptionInfoDto.HttpMethod = "POST";
            //路由地址
            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/bd/customer";
            //http请求头
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);

            var body = JsonConvert.SerializeObject(saveInputDto);
            var response = _httpHelper.Post(authEncryptionInfoDto.Url, headers, body).GetAwaiter().GetResult();

            CommonBaseOutput2_0Dto result = JsonConvert.DeserializeObject<CommonBaseOutput2_0Dto>(response);

            checkCommonBaseOutput2_0Dto(response, result);
            return result;
        }

        /// <summary>
        /// (2.0API)获取客户详情
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="inputDto"></param>
        public CustomerGetOutputDto GetCustomer(AuthDto authDto, CustomerGetInputDto inputDto)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            // id wins when it is non-empty; otherwise number is used. Example: id "" and number
            // "C01" give the key number and the query number=C01.
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { !string.IsNullOrEmpty(inputDto.id)?"id":"number",!string.IsNullOrEmpty(inputDto.id)?inputDto.id:inputDto.number }
            };

            // Repeats the choice made in the dictionary above so the query text and the signed
            // text stay equal. A change to one must be made to the other.
            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/bd/customer_detail?" + (!string.IsNullOrEmpty(inputDto.id) ? "id" : "number") + "=" + (!string.IsNullOrEmpty(inputDto.id) ? inputDto.id : inputDto.number);
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            CustomerGetOutputDto result = JsonConvert.DeserializeObject<CustomerGetOutputDto>(response);

            checkGetOutput2_0Dto(response, result);
            return result;
        }

        #endregion

        #region 供应商

        /// <summary>
        /// (2.0API)保存供应商
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="saveInputDto"></param>
        public CommonBaseOutput2_0Dto SaveSupplier(AuthDto authDto, SupplierSaveInputDto saveInputDto)
        {

            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "POST";
            //路由地址
            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/bd/supplier";
            //http请求头
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);

            var body = JsonConvert.SerializeObject(saveInputDto);
            var response = _httpHelper.Post(authEncryptionInfoDto.Url, headers, body).GetAwaiter().GetResult();

            CommonBaseOutput2_0Dto result = JsonConvert.DeserializeObject<CommonBaseOutput2_0Dto>(response);

            checkCommonBaseOutput2_0Dto(response, result);
            return result;
        }

        /// <summary>
        /// (2.0API)获取供应商详情
        /// </summary>
        public SupplierGetOutputDto GetSupplier(AuthDto authDto, SupplierGetInputDto inputDto)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            // Same id-over-number choice as GetCustomer, for both the signed parameter and the
            // query below.
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { !string.IsNullOrEmpty(inputDto.id)?"id":"number",!string.IsNullOrEmpty(inputDto.id)?inputDto.id:inputDto.number }
            };

            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/bd/supplier_detail?" + (!string.IsNullOrEmpty(inputDto.id) ? "id" : "number") + "=" + (!string.IsNullOrEmpty(inputDto.id) ? inputDto.id : inputDto.number);
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            SupplierGetOutputDto result = JsonConvert.DeserializeObject<SupplierGetOutputDto>(response);

            checkGetOutput2_0Dto(response, result);

            return result;
        }

        #endregion

        #region 辅助资料

        #region 辅助资料类别

        /// <summary>
        /// 获取辅助资料类别列表
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="getListInputDto"></param>
        /// <returns></returns>
        public AuxinfoTypeGetListOutputDto AuxinfoTypeGetList(AuthDto authDto, AuxinfoTypeGetListInputDto getListInputDto)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            // The long fields of AuxinfoTypeGetListInputDto, such as starttime, are never null.
            // They are always sent, as 0 when unset, while list values like parent are joined with
            // commas.
            authEncryptionInfoDto.HttpRequestParameters = InputDtoMapToHttpRequestParameters(getListInputDto);

            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/bd/aux_info_type?" + buildX_Api_SignatureHttpRequestParameters(authEncryptionInfoDto.HttpRequestParameters);
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            // Like VoucherGetList, the reply is returned without an errcode check.
            AuxinfoTypeGetListOutputDto result = JsonConvert.DeserializeObject<AuxinfoTypeGetListOutputDto>(response);
            return result;
        }

        /// <summary>
        /// 获取辅助资料类别详情
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="id">辅助资料类别内码</param>
        /// <returns></returns>
        public AuxinfoTypeGetOutputDto AuxinfoTypeGetById(AuthDto authDto, long id)
        {

            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            // id.ToString() and the interpolated { id } below both render a long as plain digits,
            // for example 1001 as "1001". So the signed value and the query value agree.
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { "id", id.ToString() }
            };

            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdy/v2/bd/aux_info_type_detail?id={ id }";
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            AuxinfoTypeGetOutputDto result = JsonConvert.DeserializeObject<AuxinfoTypeGetOutputDto>(response);
            checkGetOutput2_0Dto(response, result);
            return result;
        }

        /// <summary>
        /// 获取辅助资料类别详情
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="number">辅助资料类别编码</param>
        /// <returns></returns>
        public AuxinfoTypeGetOutputDto AuxinfoTypeGetByNumber(AuthDto authDto, string number)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { "number", number }
            };

            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdy/v2/bd/aux_info_type_detail?number={ number }";
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            AuxinfoTypeGetOutputDto result = JsonConvert.DeserializeObject<AuxinfoTypeGetOutputDto>(response);
            checkGetOutput2_0Dto(response, result);
            return result;

        }

        #endregion


        #region 辅助资料

        /// <summary>
        /// 保存辅助资料
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="saveInputDto"></param>
        /// <returns></returns>
        public CommonBaseOutput2_0Dto SaveAuxinfo(AuthDto authDto, AuxinfoSaveInputDto saveInputDto)
        {

            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "POST";
            //路由地址
            authEncryptionInfoDto.Url = "https://api.kingdee.com/jdy/v2/bd/aux_info";
            //http请求头
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);

            var body = JsonConvert.SerializeObject(saveInputDto);
            var response = _httpHelper.Post(authEncryptionInfoDto.Url, headers, body).GetAwaiter().GetResult();

            CommonBaseOutput2_0Dto result = JsonConvert.DeserializeObject<CommonBaseOutput2_0Dto>(response);

            checkCommonBaseOutput2_0Dto(response, result);
            return result;
        }

        /// <summary>
        /// 获取辅助资料详情
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="id">辅助资料内码</param>
        /// <returns></returns>
        public AuxinfoGetOutputDto AuxinfoGetById(AuthDto authDto, string id)
        {

            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { "id", id }
            };

            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdy/v2/bd/aux_info_detail?id={ id }";
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            AuxinfoGetOutputDto result = JsonConvert.DeserializeObject<AuxinfoGetOutputDto>(response);
            checkGetOutput2_0Dto(response, result);
            return result;
        }

        /// <summary>
        /// 获取辅助资料详情
        /// </summary>
        /// <param name="authDto"></param>
        /// <param name="number">辅助资料编码</param>
        /// <returns></returns>
        public AuxinfoGetOutputDto AuxinfoGetByNumber(AuthDto authDto, string number)
        {
            AuthEncryptionInfoDto authEncryptionInfoDto = AuthDtoMapToAuthEncryptionInfoDto(authDto);

            authEncryptionInfoDto.HttpMethod = "GET";
            authEncryptionInfoDto.HttpRequestParameters = new Dictionary<string, string>()
            {
                { "number", number }
            };

            authEncryptionInfoDto.Url = $"https://api.kingdee.com/jdy/v2/bd/aux_info_detail?number={ number }";
            var headers = buildKingdeeHeaders(authEncryptionInfoDto, authDto.AccessToken, authDto.Domain);
            var response = _httpHelper.Get(authEncryptionInfoDto.Url, headers).GetAwaiter().GetResult();

            AuxinfoGetOutputDto result = JsonConvert.DeserializeObject<AuxinfoGetOutputDto>(response);
            checkGetOutput2_0Dto(response, result);
            return result;

        }



        #endregion

        #endregion
        #region 金蝶云星辰私有静态方法

        /// <summary>
        /// 计算 X-Api-Signature,返回签名
        /// </summary>
        /// <param name="secret">明文秘钥，用于计算金蝶云星辰签名</param>
        /// <param name="url">完整请求url,包括host和query参数，如果uri是绝对路径或者相对路径（以/开头）会自动加上域名</param>
        /// <param name="httpMethod">HTTP请求的方法，大写表示，如GET、POST</param>
        /// <param name="httpRequestParameters">请求头Content-details-header指定ContentType为application-www-form-urlencoded时的请求体参数，除此之外的场景均传null,GET请求传query参数，否则传BodyPostData</param>
        /// <param name="x_api_nonce">一个随机的整型值，每次取值必须都是不相等可以使用Random来生成一个整型值</param>
        /// <param name="x_api_timestamp">时间戳，获取当前时间的时间戳，精确到毫秒</param>
        /// <returns></returns>
        public static string buildKingdeeX_Api_Signature(string secret, string url, string httpMethod, Dictionary<string, string> httpRequestParameters, string x_api_nonce, string x_api_timestamp)
        {
            // url must be absolute or the Uri constructor throws UriFormatException. Only
            // AbsolutePath enters the signature; the query is not read here, because parameters
            // come from httpRequestParameters.
            var uri = new Uri(url);
            //url编码的请求地址
            var encodeUrl = WebUtility.UrlEncode(uri.AbsolutePath);
            // The signed text is five newline-terminated lines: method, URL-encoded path,
            // parameter string, x-api-nonce:N, x-api-timestamp:T. For a GET to path /a/b with
            // id=5, nonce 7 and timestamp 9, the lines are GET, %2Fa%2Fb, id=5, x-api-nonce:7 and
            // x-api-timestamp:9, signed with secret.
            return base64LowerHexHMacSHA256_Signature($"{httpMethod}\n{encodeUrl}\n{buildX_Api_SignatureHttpRequestParameters(httpRequestParameters)}\n" +
                $"x-api-nonce:{x_api_nonce}\n" +
                $"x-api-timestamp:{x_api_timestamp}\n", secret);
        }

        #endregion
        #region 这个类的私有方法


        /// <summary>
        /// 构建X-Api-*的头
        /// </summary>
        /// <param name="authEncryptionInfoDto"></param>
        /// <param name="appToken">租户的AppToken</param>
        /// <param name="kingdeeDomain">用户域名，通用DNS访问必填, 域名参考澜星企业应用平台-账套管理-详情-客户端统一服务域名</param>
        /// <returns></returns>
        private static Dictionary<string, string> buildKingdeeHeaders(AuthEncryptionInfoDto authEncryptionInfoDto, string appToken = null, string kingdeeDomain = null)
        {
            // Reads Url, HttpMethod and HttpRequestParameters from the dto, so callers must set
            // all three before calling. A value changed afterwards would no longer match the
            // signature.
            var pairs = new Dictionary<string, string>();

            pairs.Add("X-Api-ClientID", authEncryptionInfoDto.ClientId.ToString());
            pairs.Add("X-Api-Auth-Version", "2.0");
            // These header values come from the same dto fields that feed the signature below, so
            // a header and the signed text cannot disagree.
            pairs.Add("X-Api-TimeStamp", authEncryptionInfoDto.X_Api_Timestamp.ToString());
            pairs.Add("X-Api-Nonce", authEncryptionInfoDto.X_Api_Nonce.ToString());
            // Names the two headers whose values appear in the signed text.
            pairs.Add("X-Api-SignHeaders", "X-Api-TimeStamp,X-Api-Nonce");
            pairs.Add("X-Api-Signature", buildKingdeeX_Api_Signature(authEncryptionInfoDto.ClientSecret, authEncryptionInfoDto.Url,
                authEncryptionInfoDto.HttpMethod, authEncryptionInfoDto.HttpRequestParameters,
                authEncryptionInfoDto.X_Api_Nonce.ToString(), authEncryptionInfoDto.X_Api_Timestamp.ToString()));


            //非必须
            if (!string.IsNullOrEmpty(appToken))
            {
                // Sent only when non-empty; GetAccessToken relies on this to call without a token.
                pairs.Add("app-token", appToken);
            }
            if (!string.IsNullOrEmpty(kingdeeDomain))
            {
                //用户域名，通用DNS访问必填, 域名参考澜星企业应用平台-账套管理-详情-客户端统一服务域名
                pairs.Add("X-GW-Router-Addr", kingdeeDomain);
            }

            return pairs;
        }

        /// <summary>
        /// 计算X-Api-Signature的httpRequestParameters配置体
        /// </summary>
        /// <param name="httpRequestParameters"></param>
        /// <returns></returns>
        private static string buildX_Api_SignatureHttpRequestParameters(Dictionary<string, string> httpRequestParameters)
        {

            // POST calls leave the parameters null, so the parameter line of the signed text
            // becomes empty.
            if (httpRequestParameters == null)
            {
                return "";
            }

            var encodeParameters = new List<string>();
            foreach (var item in httpRequestParameters)
            {
                var value = item.Value;
                if (item.Key == "app_signature")
                {
                    // Only app_signature is escaped, and twice: '+' becomes %2B in the first pass
                    // and %252B in the second. All other values are joined raw, so query strings
                    // built from this method carry them unescaped.
                    value = WebUtility.UrlEncode(WebUtility.UrlEncode(value));
                }
                encodeParameters.Add($"{item.Key}={value}");
            }

            // Pairs keep the dictionary's enumeration order, which is why a URL built from this
            // string matches the signed text exactly.
            return string.Join("&", encodeParameters);
        }

        /// <summary>
        /// 将列表查询的入参实体映射为请求参数：按实体自身的JSON成员顺序，忽略null，列表以逗号连接
        /// </summary>
        /// <param name="inputDto"></param>
        /// <returns></returns>
        private static Dictionary<string, string> InputDtoMapToHttpRequestParameters(object inputDto)
        {
            var parameters = new Dictionary<string, string>();
            // JObject.FromObject applies the JsonProperty attributes, so members marked
            // NullValueHandling.Ignore are already absent, and the null test below drops the rest.
            // JObject property names are unique, so Add never meets a duplicate key.
            foreach (var property in JObject.FromObject(inputDto).Properties())
            {
                if (property.Value.Type == JTokenType.Null)
                {
                    continue;
                }
                // An array becomes its elements' text joined by commas, e.g. ["process","marknum"]
                // gives "process,marknum". Any other value uses its token text, so a long 0 gives
                // "0".
                parameters.Add(property.Name, property.Value is JArray array ? string.Join(",", array) : property.Value.ToString());
            }
            return parameters;
        }

        /// <summary>
        /// 将AuthDto实体映射为AuthEncryptionInfoDto实体
        /// </summary>
        /// <param name="authDto"></param>
        /// <returns></returns>
        private static AuthEncryptionInfoDto AuthDtoMapToAuthEncryptionInfoDto(AuthDto authDto)
        {
            // Called once per request, so each request gets its own nonce from a new Random and
            // the current time. Random.Next() returns a non-negative int below int.MaxValue.
            return new AuthEncryptionInfoDto()
            {
                ClientId = authDto.ClientId,
                ClientSecret = authDto.ClientSecret,
                AppKey = authDto.AppKey,
                AppSecret = authDto.AppSecret,
                X_Api_Nonce = new Random().Next(),
                X_Api_Timestamp = TimeStampConvertUtil.DateTimeToLongTimeStamp(DateTime.Now)
            };
        }

        /// <summary>
        /// 计算金蝶的签名
        /// </summary>
        /// <param name="content">需要签名的值</param>
        /// <param name="secret">秘钥</param>
        /// <returns></returns>
        private static string base64LowerHexHMacSHA256_Signature(string content, string secret)
        {

            var hexString = EncryptionUtil.LowerHex_HMacSHA256(content, secret);

            // The string from EncryptionUtil is base64-encoded from its UTF-8 bytes as it stands,
            // not decoded back to raw bytes first.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(hexString));
        }
        #endregion


        #region 这个类检查返回结果的集合
        /// <summary>
        /// 认证获取 accessToken 检查
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        private void checkGetAccessTokenOutputDto(string response, GetAccessTokenOutputDto result)
        {
            // A null result or a null Errcode counts as "0" and passes, so an empty reply returns
            // null. Any other code throws with Description, or with the raw reply when Description
            // is null.
            if ((result?.Errcode ?? "0").Equals("0"))
            {
                return;
            }
            throw new Exception(result?.Description ?? response);
        }
        /// <summary>
        /// 通用操作输出2.0 - 检查
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        private void checkCommonBaseOutput2_0Dto(string response, CommonBaseOutput2_0Dto result)
        {
            // A null result passes; only a nonzero errcode throws.
            if (result != null && result.errcode != 0)
            {
                throw new Exception(result?.description ?? response);
            }
        }

        /// <summary>
        /// 保存记账凭证 - 检查
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        private void checkVoucherSaveOutputDto(string response, VoucherSaveOutputDto result)
        {
            if (result != null && result.errcode != 0)
            {
                throw new Exception(result?.description ?? response);
            }
        }

        /// <summary>
        /// 2.0API 获取详情 方法 检查
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        private void checkGetOutput2_0Dto(string response, GetOutput2_0Dto result)
        {
            // Shared by every detail query through its GetOutput2_0Dto parameter.
            if (result != null && result.errcode != 0)
            {
                throw new Exception(result?.description ?? response);
            }
        }


        /// <summary>
        /// 获取账套信息 - 2.0 检查
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        private void checkGetAccountGroup(string response, GetAccountGroupOutputDto result)
        {
            // Throws whenever success is false, with a prefix that marks the account-group lookup
            // as the source.
            if (!result.success)
            {

                throw new Exception("获取金蝶云星辰账套信息报错：" + (result?.message ?? response));
            }
        }

        /// <summary>
        /// 认证获取accessToken 检查
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        private void checkGetAccessToken(string response, GetAccessTokenOutputDto result)
        {
            // Compares Errcode directly with "0", with no null fallback; it throws with a prefixed
            // message otherwise.
            if (!result.Errcode.Equals("0"))
            {
                throw new Exception("获取金蝶云星辰AccessToken报错：" + (result?.Description ?? response));
            }
        }

        #endregion

    }
}
