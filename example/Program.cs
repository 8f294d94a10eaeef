/*
 * Runs one save-and-read round trip through the client with CloudApiStub as the HttpClient's
 * handler, so no request leaves the process. It fetches an app token, saves customer C001 with one
 * default contact, reads the record back by number and prints it with its contacts. The
 * credentials in AuthDto must equal those given to CloudApiStub, or the token request and the
 * header signature check are refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using MireRo.KingdeeCloudStars.WebApi;
using Stubs;

namespace Example
{
    /// <summary>
    /// Saves a customer with a contact and reads it back, against the service's stand-in in stubs/.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var stub = new CloudApiStub(1001, "client-secret", "app-key", "app-secret", Path.Combine(AppContext.BaseDirectory, "seed.json"));
            var client = new KingdeeCloudStarsClient2_0(new KingdeeHttpHelper(new HttpClient(stub)));
            var authDto = new AuthDto { ClientId = 1001, ClientSecret = "client-secret", AppKey = "app-key", AppSecret = "app-secret" };

            // CloudApiStub accepts later calls only with a token it issued, so the returned
            // App_Token is kept in AccessToken for the save and the read.
            authDto.AccessToken = client.GetAccessToken(authDto).Data.App_Token;
            client.SaveCustomer(authDto, new CustomerSaveInputDto
            {
                number = "C001",
                name = "长春示例客户",
                contactpersons = new List<CustomerContactperson> { new CustomerContactperson { contactperson = "张三", mobile = "13800000000", isdefault_linkman = true } }
            });

            // The read is by number alone; CloudApiStub looks a record up by number only when no
            // id is given.
            var customer = client.GetCustomer(authDto, new CustomerGetInputDto { number = "C001" }).data;
            Console.WriteLine($"customer {customer.id}: {customer.number} {customer.name} (enable {customer.enable})");
            // The saved contactpersons come back as bomentity, numbered by seq from 1 in the order
            // they were sent.
            foreach (var contact in customer.bomentity)
            {
                Console.WriteLine($"  contact {contact.seq}: {contact.contactperson} {contact.mobile} (default {contact.isdefault_linkman})");
            }
        }
    }
}
