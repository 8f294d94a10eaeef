// Stand-in for the cloud accounting service, which can't be reached from these machines: an
// HttpMessageHandler that serves, in process, the 2.0 endpoints that the client calls. It checks
// the X-Api-* headers, the request signature and the app-token, and stores and returns records in
// memory for one tenant. It is not the service: only what the client's calls and DTOs need.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    /// <summary>
    /// In-process stand-in for the service, handed to HttpClient.
    /// </summary>
    public class CloudApiStub : HttpMessageHandler
    {
        private readonly long clientId;
        private readonly string clientSecret;
        private readonly string appKey;
        private readonly string appSecret;
        private readonly HashSet<string> appTokens = new HashSet<string>();
        private readonly HashSet<string> outerInstanceIds = new HashSet<string>();
        private readonly Dictionary<string, List<JObject>> records;
        private long nextId = 1000;
        private long nextVoucherNumber = 1;

        /// <summary>
        /// One tenant's credentials, and a seed file of the materials and auxiliary data types
        /// that the client reads but can't create.
        /// </summary>
        public CloudApiStub(long clientId, string clientSecret, string appKey, string appSecret, string seedPath)
        {
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            this.appKey = appKey;
            this.appSecret = appSecret;
            var seed = JObject.Parse(File.ReadAllText(seedPath));
            records = new Dictionary<string, List<JObject>>
            {
                ["material"] = seed["materials"].Children<JObject>().ToList(),
                ["aux_info_type"] = seed["aux_info_types"].Children<JObject>().ToList(),
                ["customer"] = new List<JObject>(),
                ["supplier"] = new List<JObject>(),
                ["aux_info"] = new List<JObject>(),
                ["voucher"] = new List<JObject>()
            };
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var body = request.Content == null ? "" : await request.Content.ReadAsStringAsync(cancellationToken);
            JObject reply;
            lock (records)
            {
                try
                {
                    reply = Serve(request, body);
                }
                catch (ServiceError e)
                {
                    reply = new JObject { ["errcode"] = 1, ["description"] = e.Message };
                }
            }
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(reply.ToString(), Encoding.UTF8, "application/json") };
        }

        private JObject Serve(HttpRequestMessage request, string body)
        {
            var query = ParseQuery(request.RequestUri.Query);
            string Query(string key) => query.Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault();
            CheckSignature(request, query);

            var route = request.Method.Method + " " + request.RequestUri.AbsolutePath;
            if (route == "GET /jdyconnector/app_management/kingdee_auth_token")
            {
                return Token(Query("app_key"), Query("app_signature"));
            }
            // App-tokens issued here stay valid for the life of the handler, because the expiry
            // sent back two hours ahead is never checked. The service itself stops accepting a
            // token once it has expired.
            if (!appTokens.Contains(Header(request, "app-token") ?? ""))
            {
                throw new ServiceError("app-token is missing or was not issued by this service");
            }
            switch (route)
            {
                case "POST /jdyconnector/app_management/push_app_authorize":
                    var outerInstanceId = Query("outerInstanceId");
                    if (string.IsNullOrEmpty(outerInstanceId)) throw new ServiceError("outerInstanceId is required");
                    outerInstanceIds.Add(outerInstanceId);
                    return Ok(new JObject { ["outerInstanceId"] = outerInstanceId });
                case "POST /jdy/v2/bd/customer": return Save("customer", JObject.Parse(body), "contactpersons");
                case "POST /jdy/v2/bd/supplier": return Save("supplier", JObject.Parse(body), "bomentity");
                case "POST /jdy/v2/bd/aux_info": return Save("aux_info", JObject.Parse(body), null);
                case "GET /jdy/v2/bd/customer_detail": return Detail("customer", Query("id"), Query("number"));
                case "GET /jdy/v2/bd/supplier_detail": return Detail("supplier", Query("id"), Query("number"));
                case "GET /jdy/v2/bd/aux_info_detail": return Detail("aux_info", Query("id"), Query("number"));
                case "GET /jdy/v2/bd/aux_info_type_detail": return Detail("aux_info_type", Query("id"), Query("number"));
                case "GET /jdy/v2/bd/material_detail": return Detail("material", Query("id"), Query("number"));
                case "POST /jdy/v2/fi/voucher": return SaveVouchers(JObject.Parse(body));
                case "GET /jdy/v2/fi/voucher_detail": return Detail("voucher", Query("id"), null);
                case "GET /jdy/v2/fi/voucher":
                    var number = Query("number");
                    return List(records["voucher"].Where(v => number == null || (string)v["number"] == number).Select(v => new JObject
                    {
                        ["id"] = v["id"], ["date"] = v["date"], ["number"] = v["number"], ["groupid"] = v["group_id"],
                        ["debittotal"] = v["debit_total"], ["credittotal"] = v["credit_total"], ["remark"] = v["remark"]
                    }), Query("page"), Query("pagesize"));
                case "GET /jdy/v2/bd/aux_info_type":
                    var search = Query("search");
                    return List(records["aux_info_type"].Where(t => search == null || ((string)t["name"] ?? "").Contains(search) || ((string)t["number"] ?? "").Contains(search))
                        .Select(t => new JObject
                        {
                            ["id"] = t["id"], ["name"] = t["name"], ["number"] = t["number"],
                            ["parent_id"] = t["parent_id"], ["parent_number"] = t["parent_number"], ["parent_name"] = t["parent_name"]
                        }), Query("page"), Query("pagesize"));
                case "POST /jdy/v2/sys/common_operate": return Operate(JObject.Parse(body));
                default: throw new ServiceError("no such endpoint: " + route);
            }
        }

        /// <summary>
        /// The signed text: method, URL-encoded path, the query's pairs decoded (app_signature
        /// encoded twice; a POST's body is not signed), then the nonce and timestamp lines.
        /// </summary>
        private void CheckSignature(HttpRequestMessage request, List<KeyValuePair<string, string>> query)
        {
            if (Header(request, "X-Api-ClientID") != clientId.ToString()) throw new ServiceError("X-Api-ClientID is not this tenant's");
            if (Header(request, "X-Api-Auth-Version") != "2.0") throw new ServiceError("X-Api-Auth-Version must be 2.0");
            var timestamp = Header(request, "X-Api-TimeStamp");
            if (!long.TryParse(timestamp, out var milliseconds) || Math.Abs(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - milliseconds) > 600000)
            {
                throw new ServiceError("X-Api-TimeStamp is not a time in milliseconds within 10 minutes of the service's");
            }
            var parameters = string.Join("&", query.Select(p => p.Key + "=" + (p.Key == "app_signature" ? WebUtility.UrlEncode(WebUtility.UrlEncode(p.Value)) : p.Value)));
            var text = $"{request.Method.Method}\n{WebUtility.UrlEncode(request.RequestUri.AbsolutePath)}\n{parameters}\n" +
                $"x-api-nonce:{Header(request, "X-Api-Nonce")}\nx-api-timestamp:{timestamp}\n";
            if (Header(request, "X-Api-Signature") != Sign(text, clientSecret)) throw new ServiceError("X-Api-Signature does not match");
        }

        private JObject Token(string requestAppKey, string appSignature)
        {
            if (requestAppKey != appKey) throw new ServiceError("app_key is not this tenant's");
            if (appSignature != Sign(appKey, appSecret)) throw new ServiceError("app_signature does not match");
            var appToken = Guid.NewGuid().ToString("N");
            appTokens.Add(appToken);
            return Ok(new JObject
            {
                ["access_token"] = Guid.NewGuid().ToString("N"),
                ["app-token"] = appToken,
                ["expires"] = DateTimeOffset.UtcNow.AddHours(2).ToUnixTimeMilliseconds()
            });
        }

        /// <summary>
        /// Saves a customer, supplier or auxiliary item: no id (or 0) makes a new record, an id
        /// updates that record. Contacts are kept as bomentity.
        /// </summary>
        private JObject Save(string kind, JObject input, string contactsKey)
        {
            var id = input["id"]?.Type == JTokenType.Integer ? (long)input["id"] : 0;
            var record = id == 0 ? new JObject { ["id"] = nextId++, ["enable"] = "1" }
                : (JObject)(Find(kind, "id", id.ToString()) ?? throw new ServiceError($"{kind} id {id} does not exist")).DeepClone();
            foreach (var property in input.Properties().Where(p => p.Name != "id" && p.Name != contactsKey))
            {
                record[property.Name] = property.Value;
            }
            if (contactsKey != null && input[contactsKey] is JArray contacts)
            {
                record["bomentity"] = new JArray(contacts.Children<JObject>().Select((contact, index) =>
                {
                    var entry = new JObject(contact.Properties().Select(p =>
                        new JProperty(p.Name.StartsWith("contact_") && p.Name.EndsWith("id") && !p.Name.EndsWith("_id") ? p.Name + "_id" : p.Name, p.Value)));
                    entry["id"] = nextId++;
                    entry["seq"] = index + 1;
                    return entry;
                }));
            }
            if (string.IsNullOrEmpty((string)record["name"])) throw new ServiceError($"{kind} name is required");
            var number = (string)record["number"];
            if (!string.IsNullOrEmpty(number) && records[kind].Any(r => (string)r["number"] == number && (string)r["id"] != (string)record["id"]))
            {
                throw new ServiceError($"{kind} number {number} already exists");
            }
            if (kind == "aux_info")
            {
                var groupId = (string)record["group_id"];
                var type = string.IsNullOrEmpty(groupId) ? records["aux_info_type"].First()
                    : Find("aux_info_type", "id", groupId) ?? throw new ServiceError($"aux_info_type id {groupId} does not exist");
                record["group_id"] = (string)type["id"];
                record["group_number"] = type["number"];
                record["group_name"] = type["name"];
            }
            var index = records[kind].FindIndex(r => (string)r["id"] == (string)record["id"]);
            if (index < 0) records[kind].Add(record); else records[kind][index] = record;
            return Ok(new JObject { ["ids"] = new JArray((string)record["id"]) });
        }

        /// <summary>
        /// Saves every voucher or none: each needs entries whose debit and credit totals are equal.
        /// </summary>
        private JObject SaveVouchers(JObject input)
        {
            var vouchers = (input["vouchers"] as JArray ?? throw new ServiceError("vouchers is required")).Children<JObject>().ToList();
            var totals = vouchers.Select((voucher, index) =>
            {
                var name = (string)voucher["number"] ?? "#" + (index + 1);
                var entries = voucher["entry_list"] as JArray;
                if (entries == null || entries.Count == 0) throw new ServiceError($"voucher {name} has no entries");
                var debit = entries.Sum(e => Amount(e["debit_amount"], name));
                var credit = entries.Sum(e => Amount(e["credit_amount"], name));
                if (debit != credit) throw new ServiceError($"voucher {name}: debit total {debit} does not equal credit total {credit}");
                return (debit, credit);
            }).ToList();

            var ids = new JArray();
            for (var i = 0; i < vouchers.Count; i++)
            {
                var record = new JObject { ["id"] = (nextId++).ToString() };
                foreach (var property in vouchers[i].Properties().Where(p => p.Name != "id" && p.Name != "entry_list"))
                {
                    record[property.Name] = property.Value;
                }
                if (string.IsNullOrEmpty((string)record["number"])) record["number"] = (nextVoucherNumber++).ToString();
                record["debit_total"] = totals[i].debit.ToString(CultureInfo.InvariantCulture);
                record["credit_total"] = totals[i].credit.ToString(CultureInfo.InvariantCulture);
                record["entry_list"] = new JArray(vouchers[i]["entry_list"].Children<JObject>().Select((entry, index) =>
                {
                    var line = new JObject(entry.Properties().Where(p => p.Name != "assist_list"));
                    line["id"] = (nextId++).ToString();
                    line["seq"] = (index + 1).ToString();
                    line["assist"] = new JArray((entry["assist_list"] as JArray ?? new JArray()).Select(a => new JObject
                    {
                        ["type"] = a["type"], ["id"] = a["id"], ["bd_aux_info_type_id"] = a["bd_aux_info_type_id"]
                    }));
                    return line;
                }));
                records["voucher"].Add(record);
                ids.Add(record["id"]);
            }
            return Ok(new JObject { ["ids"] = ids });
        }

        /// <summary>
        /// Deletes, disables or enables the records named by ids or numbers; all must exist.
        /// </summary>
        private JObject Operate(JObject input)
        {
            var kinds = new Dictionary<string, string> { ["bd_customer"] = "customer", ["bd_supplier"] = "supplier", ["bd_aux_info"] = "aux_info", ["gl_voucher"] = "voucher" };
            var entityNumber = (string)input["entity_number"] ?? "";
            if (!kinds.TryGetValue(entityNumber, out var kind)) throw new ServiceError("unknown entity_number: " + entityNumber);
            var operateType = (string)input["operate_type"];
            if (operateType != "delete" && operateType != "disable" && operateType != "enable") throw new ServiceError("unknown operate_type: " + operateType);

            var targets = new List<JObject>();
            foreach (var (key, list) in new[] { ("id", input["ids"]), ("number", input["numbers"]) })
            {
                foreach (var value in (list as JArray ?? new JArray()).Select(v => (string)v))
                {
                    targets.Add(Find(kind, key, value) ?? throw new ServiceError($"{entityNumber} {key} {value} does not exist"));
                }
            }
            if (targets.Count == 0) throw new ServiceError("ids or numbers is required");
            targets = targets.Distinct().ToList();
            foreach (var record in targets)
            {
                if (operateType == "delete") records[kind].Remove(record);
                else record["enable"] = operateType == "disable" ? "0" : "1";
            }
            return Ok(new JObject { ["ids"] = new JArray(targets.Select(r => (string)r["id"])) });
        }

        private JObject Detail(string kind, string id, string number)
        {
            var key = string.IsNullOrEmpty(id) ? "number" : "id";
            var value = string.IsNullOrEmpty(id) ? number : id;
            if (string.IsNullOrEmpty(value)) throw new ServiceError("id or number is required");
            var record = Find(kind, key, value) ?? throw new ServiceError($"{kind} {key} {value} does not exist");
            return Ok(record.DeepClone());
        }

        private static JObject List(IEnumerable<JObject> rows, string page, string pagesize)
        {
            var all = rows.ToList();
            var pageNumber = int.TryParse(page, out var p) && p > 0 ? p : 1;
            var size = int.TryParse(pagesize, out var s) && s > 0 ? s : 20;
            var pageRows = all.Skip((pageNumber - 1) * size).Take(size).ToList();
            return new JObject
            {
                ["success"] = true,
                ["data"] = new JObject
                {
                    ["count"] = all.Count, ["page"] = pageNumber, ["pagesize"] = size, ["curpagesize"] = pageRows.Count,
                    ["totalpage"] = (all.Count + size - 1) / size, ["rows"] = new JArray(pageRows)
                }
            };
        }

        private JObject Find(string kind, string key, string value) => records[kind].FirstOrDefault(r => (string)r[key] == value);

        private static JObject Ok(JToken data) => new JObject { ["errcode"] = 0, ["description"] = "success", ["data"] = data };

        private static decimal Amount(JToken amount, string voucher)
        {
            var text = (string)amount;
            if (string.IsNullOrEmpty(text)) return 0;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value
                : throw new ServiceError($"voucher {voucher}: amount {text} is not a number");
        }

        private static string Header(HttpRequestMessage request, string name) =>
            request.Headers.TryGetValues(name, out var values) ? values.First() : null;

        private static List<KeyValuePair<string, string>> ParseQuery(string query) =>
            query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries).Select(pair =>
            {
                var at = pair.IndexOf('=');
                return at < 0 ? new KeyValuePair<string, string>(WebUtility.UrlDecode(pair), "")
                    : new KeyValuePair<string, string>(WebUtility.UrlDecode(pair.Substring(0, at)), WebUtility.UrlDecode(pair.Substring(at + 1)));
            }).ToList();

        /// <summary>
        /// Base64 of the lower-case hex HMAC-SHA256 of text keyed by secret.
        /// </summary>
        private static string Sign(string text, string secret)
        {
            using var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret));
            var hex = string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(hex));
        }

        private class ServiceError : Exception
        {
            public ServiceError(string message) : base(message) { }
        }
    }
}
