/*
 * Wraps the version 1.0 cloud accounting web API behind blocking calls. Each public method builds
 * an endpoint address, serializes its input with Newtonsoft.Json, posts it through the injected
 * IKingdeeHttpHelper and deserializes the reply into an output DTO. GetAccessToken is the entry
 * point. The other calls read AccessToken, GroupName and AccountId from the AuthDto they receive,
 * so a token has to be placed there before they are called. Save and batch calls pass their reply
 * to a protected check method that throws an Exception carrying the server message or the raw
 * response, while list and detail lookups return the reply unchecked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MireRo.KingdeeCloudStars.WebApi
{
    /// <summary>
    /// 提供金蝶云星辰相关的请求动作
    /// </summary>
    public abstract class BaseKingdeeCloudStarsClient
    {
        #region 构造函数
        /// <summary>
        /// Protected, so only derived classes can create an instance; it does no setup and the base
        /// class has no other members.
        /// </summary>
        protected BaseKingdeeCloudStarsClient()
        {
            
        }
        #endregion
    }
     
    /// <summary>
    /// The second argument true makes any use of this class a compile-time error rather than a
    /// warning.
    /// </summary>
    [Obsolete("金蝶云星辰1.0接口已经弃用",true)]
    public class KingdeeCloudStarsClient1_0
    {
        /// <summary>
        /// The single transport used by every method; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        private readonly IKingdeeHttpHelper httpHelper;

        #region 构造函数
        public KingdeeCloudStarsClient1_0(IKingdeeHttpHelper httpHelper)
        {
            this.httpHelper = httpHelper;
        }
        #endregion

        #region Token
        /// <summary>
        /// Credentials go in the query string, and the whole AuthDto is also serialized as the JSON
        /// body. The token that comes back is not written into authDto here, so the caller has to
        /// copy it there for later calls.
        /// </summary>
        public GetAccessTokenOutputDto GetAccessToken(AuthDto authDto)
        {
            // Only the password is URL-encoded, as UTF-8; client id, secret and user name are
            // inserted as they stand.
            var url = $"https://api.kingdee.com/auth/user/access_token?client_id={authDto.ClientId}&client_secret={authDto.ClientSecret}&username={authDto.UserName}&password={System.Web.HttpUtility.UrlEncode(authDto.Password, System.Text.Encoding.UTF8)}";
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(authDto);
            // GetAwaiter().GetResult() blocks the calling thread until the post finishes and
            // rethrows its exception directly, not wrapped in an AggregateException.
            var response = httpHelper.Post(url, content).GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<GetAccessTokenOutputDto>(response);
            // Throws unless Errcode is "0", so a result that is returned has always passed that
            // test.
            checkGetAccessToken(response, result);
            return result;
        }

        #endregion

        #region 系统管理
        /// <summary>
        /// 通用批量操作
        /// </summary>
        /// <param name="batchOperationInputDto"></param>
        /// <returns></returns>
        public CommonBaseBatchOutputDto BaseBatchOperation(AuthDto authDto,CommonBaseBatchOperationInputDto batchOperationInputDto)
        {
            // The address ends with access_token=, so appending the token completes the query;
            // group name and account id travel as separate arguments to KingdeePost.
            const string url = "https://api.kingdee.com/jdy/sys/common_batch_operate_by_outsidepk?access_token=";
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(batchOperationInputDto);
            var response = httpHelper.KingdeePost(url + authDto.AccessToken,authDto.GroupName,authDto.AccountId, content).GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<CommonBaseBatchOutputDto>(response);
            // A null result, for example from an empty response body, is reported with the raw
            // response before the check runs.
            if (result == null) throw new Exception("批量操作发生未知错误："+response);
            // Throws when the call fails as a whole or when any item in Data reports failure.
            checkCommonBaseBatchOutputDto(response, result);
            return result;
        }

        /// <summary>
        /// 取得账套组
        /// </summary>
        /// <returns></returns>
        public GetAccountGroupOutputDto GetAccountGroup(AuthDto authDto)
        {
            const string url = "https://api.kingdee.com/jdy/sys/accountGroup?access_token=";
            // Sends an empty body; the account context comes only from the token, group name and
            // account id.
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, "").GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<GetAccountGroupOutputDto>(response);
            // Throws unless success is true, which also covers a null result.
            checkGetAccountGroup(response, result);
            return result;
        }
        #endregion

        #region 总账凭证
        /// <summary>
        /// 保存凭证
        /// </summary>
        /// <param name="saveInputDto"></param>
        /// <returns></returns>
        public CommonBaseBatchOutputDto SaveVoucher(AuthDto authDto, List<VoucherSaveInputDto> saveInputDto)
        {
            const string url = "https://api.kingdee.com/jdy/gl/voucher_save?access_token=";
            // The list is wrapped so the body reads {"model": [...]}, with one entry per voucher.
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                model = saveInputDto
            });
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, content).GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<CommonBaseBatchOutputDto>(response);
            if (result == null) throw new Exception("保存【凭证】发生未知错误："+response);
            // A batch in which one voucher fails throws, even if the others were accepted by the
            // server.
            checkCommonBaseBatchOutputDto(response, result);
            return result;
        }

        /// <summary>
        /// 取得 凭证 列表
        /// </summary>
        /// <param name="getListInputDto"></param>
        /// <returns></returns>
        public VoucherGetListOutputDto VoucherGetList(AuthDto authDto, VoucherGetListInputDto getListInputDto)
        {
            const string url = "https://api.kingdee.com/jdy/gl/voucher_list?access_token=";
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(getListInputDto);
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, content).GetAwaiter().GetResult();
            // No null or status check here: a failed query returns whatever the reply deserializes
            // to, possibly null.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<VoucherGetListOutputDto>(response);
            return result;
        }

        /// <summary>
        /// 取得 指定Id 的 凭证
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public VoucherGetOutputDto VoucherGetById(AuthDto authDto, string id)
        {
            const string url = "https://api.kingdee.com/jdy/gl/voucher_detail?access_token=";
            // The id is sent under the JSON key number, the same key AuxinfoGetByNumber uses.
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                number = id
            });
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, content).GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<VoucherGetOutputDto>(response);
            // Unchecked, like VoucherGetList.
            return result;
        }
        #endregion
        
        #region 客户模块
        /// <summary>
        /// 保存客户信息基础信息
        /// </summary>
        /// <returns></returns>
        public CommonBaseOutput1_0Dto SaveCustomer(AuthDto authDto,CustomerSaveInputDto saveInputDto)
        {
            const string url = "https://api.kingdee.com/jdy/basedata/customer_save?access_token=";
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(saveInputDto);
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, content).GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<CommonBaseOutput1_0Dto>(response);
            if(result==null) throw new Exception("保存【客户】发生未知错误："+response);
            // Throws when Success is false, or when Data.Success is false, with the ErrorInfo
            // messages joined one per line.
            checkCommonBaseOutputDto(response, result);
            return result;
        }
        #endregion
        
        #region 供应商模块
        /// <summary>
        /// 保存供应商信息基础信息
        /// </summary>
        /// <returns></returns>
        public CommonBaseOutput1_0Dto SaveSupplier(AuthDto authDto,SupplierSaveInputDto saveInputDto)
        {
            const string url = "https://api.kingdee.com/jdy/basedata/supplier_save?access_token=";
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(saveInputDto);
            // Same flow as SaveCustomer; only the endpoint and the error text differ.
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, content).GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<CommonBaseOutput1_0Dto>(response);
            if(result==null) throw new Exception("保存【供应商】发生未知错误："+response);
            checkCommonBaseOutputDto(response, result);
            return result;
        }
        #endregion

        #region 辅助核算模块

        /// <summary>
        /// 以列表的形式获取辅助核算类型的资料
        /// </summary>
        /// <returns></returns>
        public AuxinfoTypeGetListOutputDto AuxinfoTypeGetList(AuthDto authDto, AuxinfoTypeGetListInputDto getListInputDto)
        {
            const string url = "https://api.kingdee.com/jdy/basedata/auxinfotype_list?access_token=";
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(getListInputDto);
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, content).GetAwaiter().GetResult();
            // Returned without a status check, like the other lookups.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<AuxinfoTypeGetListOutputDto>(response);
            return result;
        }

        #endregion

        #region 辅助核算模块
        /// <summary>
        /// 保存辅助核算信息
        /// </summary>
        /// <returns></returns>
        public CommonBaseOutput1_0Dto SaveAuxinfo(AuthDto authDto,AuxinfoSaveInputDto saveInputDto)
        {
            const string url = "https://api.kingdee.com/jdy/basedata/auxinfo_save?access_token=";
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(saveInputDto);
            // Same flow as SaveCustomer, against the auxiliary data endpoint.
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, content).GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<CommonBaseOutput1_0Dto>(response);
            if(result==null) throw new Exception("保存【辅助资料】发生未知错误："+response);
            checkCommonBaseOutputDto(response, result);
            return result;
        }

        /// <summary>
        /// Fetches one auxiliary record by its number and returns the reply without a success
        /// check.
        /// </summary>
        public AuxinfoGetOutputDto AuxinfoGetByNumber(AuthDto authDto,string number)
        {
            const string url = "https://api.kingdee.com/jdy/basedata/auxinfo_detail?access_token=";
            var content = Newtonsoft.Json.JsonConvert.SerializeObject(new {number = number});
            var response = httpHelper.KingdeePost(url + authDto.AccessToken, authDto.GroupName, authDto.AccountId, content).GetAwaiter().GetResult();
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<AuxinfoGetOutputDto>(response);
            return result;
        }
        #endregion
        
        #region 检查方法
        /// <summary>
        /// 检查批量操作
        /// </summary>
        [Obsolete]
        protected void checkCommonBaseBatchOutputDto(string response, CommonBaseBatchOutputDto result)
        {
            // errcode!=0 报错
            if (result?.Success == false)
            {
                // Falls back to the raw response text when the server gave no Message.
                throw new Exception(result?.Message??response);
            }
            // 有报错的
            if (result.Data.Any(a => !a.Success))
            {
                // Each item's ErrorInfo messages are joined by CRLF, then the items are joined by
                // CRLF, successful items included. Example: a failed item with messages A and B
                // followed by a successful item with none gives "A\r\nB\r\n", ending in an empty
                // segment.
                var strMessages = string.Join("\r\n", result.Data.Select(s => 
                    string.Join("\r\n",s.ErrorInfo.Select(ss=>ss.Msg))));
                // The server's top-level Message is not used here, only the per-item messages.
                throw new Exception("操作报错："+strMessages);
            }
        }

        /// <summary>
        /// 检查通用输出
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        [Obsolete]
        protected virtual void checkCommonBaseOutputDto(string response, CommonBaseOutput1_0Dto result)
        {
            // errcode!=0 报错
            if (!result.Success)
            {
                // Falls back to the raw response when Message is null.
                throw new Exception(result?.Message??response);
            }
            // 有报错的
            if (!result.Data.Success)
            {
                // Only the single Data item's messages are joined, one per line.
                var strMessages = string.Join("\r\n", result.Data.ErrorInfo.Select(ss=>ss.Msg).ToList());
                throw new Exception("操作报错："+strMessages);
            }
        }

        /// <summary>
        /// 检查获取信息的通用输出信息
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        [Obsolete]
        protected void checkGetOutputDto(string response, GetOutputDto result)
        {
            // errcode!=0 报错
            if (!result.success)
            {
                // GetOutputDto uses lower-case success and message, unlike the batch and common
                // DTOs.
                throw new Exception(result?.message??response);
            }
        }

        /// <summary>
        /// 检查账套组信息
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        [Obsolete]
        protected void checkGetAccountGroup(string response, GetAccountGroupOutputDto result)
        {
            // errcode!=0 报错
            if (result?.success != true)
            {
                // Reached for a null result and for success false or null; the prefix tells the
                // caller which call failed, and the raw response is used when message is null.
                throw new Exception("获取金蝶云星辰账套信息报错："+(result?.message??response));
            }
        }

        /// <summary>
        /// 检查获取AccessToken信息
        /// </summary>
        /// <param name="response"></param>
        /// <param name="result"></param>
        /// <exception cref="Exception"></exception>
        [Obsolete]
        protected void checkGetAccessToken(string response, GetAccessTokenOutputDto result)
        {
            // errcode!="0" 报错
            if (result?.Errcode != "0")
            {
                // Errcode is compared as the string "0", not as a number. Any other value,
                // including one padded with spaces, counts as a failure, and so do a null result
                // and a null Errcode.
                throw new Exception("获取金蝶云星辰AccessToken报错："+(result?.Description??response));
            }
        }        
        #endregion
    }
}
