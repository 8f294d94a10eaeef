/*
 * Account-group listing in three levels: the envelope with success, errorCode and message; a list
 * of services, each with an id, a name and an address; and under each service a list of account
 * groups naming the account and its group.
 */
using System.Collections.Generic;

namespace MireRo.KingdeeCloudStars.WebApi
{
    public class GetAccountGroupOutputDto
    {
        public virtual string errorCode { get; set; }
        public virtual string message { get; set; }
        public virtual bool success { get; set; }
        public virtual List<GetAccountGroupOutputDto_Data> data { get; set; }
    }

    public class GetAccountGroupOutputDto_Data
    {
        public string serviceId { get; set; }
        public string serviceName { get; set; }
        public string serviceAddr { get; set; }
        public List<GetAccountGroupOutputDto_DataAccountGroup> accountGroups { get; set; }
    }
    public class GetAccountGroupOutputDto_DataAccountGroup
    {
        public string accountName { get; set; }
        public string accountId { get; set; }
        /// <summary>
        /// enable is read as a string rather than as a bool.
        /// </summary>
        public string enable { get; set; }
        public string groupId { get; set; }
        public string groupName { get; set; }
    }
}
