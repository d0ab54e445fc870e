// Stand-in for the app's back end, which cannot be had: one HTTP server on 127.0.0.1 serving each
// service_key of setting.json's url_list. It does the work with the app's own request and reply
// classes (003_FenlaRexPCL): it mails the authentication code (to its console and an outbox file
// instead of a mail server), checks the code, registers the entry, stores the application, the
// logs and error logs (each also shown as one line on its console), looks postcodes up in
// postcodes.tsv, and reads the "field=value" text that a document photo carries in its JPEG
// comment as the OCR result.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using FenlaRex.PCL;

namespace FenlaRex.StandInServer
{
    public class StandInServer : IDisposable
    {
        /// <summary>
        /// How many wrong codes an address may try before it has to ask for a new one.
        /// </summary>
        public const int MaxTries = 5;

        private class MailCode
        {
            public string Code;
            public DateTime Issued;
            public int Tries;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> services = new Dictionary<string, string>();
        private readonly Dictionary<string, MailCode> codes = new Dictionary<string, MailCode>();
        private readonly HashSet<string> verified = new HashSet<string>();
        private readonly Dictionary<string, string> adminNoByEmail = new Dictionary<string, string>();
        private readonly HashSet<string> applied = new HashSet<string>();
        private readonly List<string[]> postcodes;
        private readonly Random random = new Random();
        private readonly object gate = new object();
        private int nextNumber = 1;

        public string OutboxPath { get; }
        public TimeSpan CodeLifetime { get; set; } = TimeSpan.FromMinutes(10);

        /// <summary>
        /// While set, every service answers 503 (maintenance).
        /// </summary>
        public bool Maintenance { get; set; }

        /// <summary>
        /// Everything stored, by service: entries, applications, logs, error logs.
        /// </summary>
        public Dictionary<string, List<string>> Stored { get; } = new Dictionary<string, List<string>>();

        public StandInServer(int port, string outboxPath)
        {
            OutboxPath = outboxPath;
            var settings = JsonSerializer.Parse<SettingJSON>(ReadPCLResource.GetJsonFile(typeof(SettingJSON).Assembly));
            foreach (var url in settings.app_settings.url_list)
            {
                services[new Uri(url.url).AbsolutePath.TrimEnd('/')] = url.service_key;
            }
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            string file = Path.Combine(AppContext.BaseDirectory, "postcodes.tsv");
            postcodes = File.ReadAllLines(file).Where(l => !l.StartsWith("#") && l.Trim().Length > 0).Select(l => l.Split('\t')).ToList();
        }

        /// <summary>
        /// The port of the first url in setting.json's url_list.
        /// </summary>
        public static int DefaultPort()
        {
            var settings = JsonSerializer.Parse<SettingJSON>(ReadPCLResource.GetJsonFile(typeof(SettingJSON).Assembly));
            return new Uri(settings.app_settings.url_list[0].url).Port;
        }

        public void Start()
        {
            listener.Start();
            Task.Run(Loop);
        }

        public void Dispose()
        {
            listener.Close();
        }

        private async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string key;
                if (!services.TryGetValue(context.Request.Url.AbsolutePath.TrimEnd('/'), out key) || context.Request.HttpMethod != "POST")
                {
                    Reply(context, HttpStatusCode.NotFound, null);
                    return;
                }
                if (Maintenance)
                {
                    Reply(context, HttpStatusCode.ServiceUnavailable, null);
                    return;
                }
                object reply;
                lock (gate)
                {
                    reply = Serve(key, body);
                }
                Reply(context, HttpStatusCode.OK, reply);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                Reply(context, HttpStatusCode.BadRequest, null);
            }
        }

        private static void Reply(HttpListenerContext context, HttpStatusCode status, object reply)
        {
            context.Response.StatusCode = (int)status;
            if (reply != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(reply));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }

        private object Serve(string key, string body)
        {
            switch (key)
            {
                case ApplicationInformation.SERVICE_SEND_EMAIL:
                    return SendEmail(JsonSerializer.Parse<SendEmailInfo>(body).data.email_address);
                case ApplicationInformation.SERVICE_CHECK_CODE:
                    var check = JsonSerializer.Parse<SendAuthCode>(body).data;
                    return CheckCode(check.email_address, check.check_no);
                case ApplicationInformation.SERVICE_ENTRY_INFO:
                    return EntryInfo(JsonSerializer.Parse<SendEntryInfo>(body).data);
                case ApplicationInformation.SERVICE_ENTRY_DETAILS:
                    return EntryDetails(Field(body, "request_data", "admin_no"), body);
                case ApplicationInformation.SERVICE_APPLICATION:
                    return Application(Field(body, "plain_mail"), body);
                case ApplicationInformation.SERVICE_ADDRESS:
                    return Address(JsonSerializer.Parse<SendAddress>(body).data.postal_code);
                case ApplicationInformation.SERVICE_OCR:
                    var ocr = JsonSerializer.Parse<SendOCR>(body).data;
                    return Ocr(Convert.FromBase64String(ocr.file_data ?? ""));
                default:
                    // log, error_log
                    Store(key, body);
                    Console.WriteLine(key + " " + LogLine(key, body));
                    return new ReceiveLog { result = new ReceiveLog.Result { success = true, code = 200 } };
            }
        }

        private void Store(string key, string body)
        {
            if (!Stored.ContainsKey(key))
            {
                Stored[key] = new List<string>();
            }
            Stored[key].Add(body);
        }

        /// <summary>
        /// What the console shows of a log or error log: the admin number (of the request, else of
        /// its last log entry that has one), then the action and page of each log entry, or the
        /// exception's first line.
        /// </summary>
        private static string LogLine(string key, string body)
        {
            if (key == ApplicationInformation.SERVICE_ERROR_LOG)
            {
                var error = JsonSerializer.Parse<SendErrorLog>(body).data.err_data;
                return error?.admin_no + ": " + (error?.exception ?? "").Split('\n')[0].TrimEnd();
            }
            var log = JsonSerializer.Parse<SendLog>(body).data;
            var entries = log.log ?? new SendLog.Data.Log[0];
            string adminNo = string.IsNullOrEmpty(log.admin_no) ? entries.Select(l => l.admin_no).LastOrDefault(a => !string.IsNullOrEmpty(a)) : log.admin_no;
            return adminNo + ": " + string.Join(", ", entries.Select(l => l.action_type + " " + l.method));
        }

        private static ReceiveBase.ErrorInfo[] Error(string field, string message)
        {
            return new[] { new ReceiveBase.ErrorInfo { field_id = field, err_msg = message } };
        }

        /// <summary>
        /// Makes a new 4-digit code for the address and "mails" it.
        /// </summary>
        private ReceiveEmailInfo SendEmail(string email)
        {
            var reply = new ReceiveEmailInfo();
            if (email == null || !Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                reply.status = "2";
                reply.error_info = Error("email_address", "メールアドレスが正しくありません。");
                return reply;
            }
            if (applied.Contains(email))
            {
                // 申込済み
                reply.status = "3";
                return reply;
            }
            string code = random.Next(0, 10000).ToString("D4");
            codes[email] = new MailCode { Code = code, Issued = DateTime.Now };
            string line = "to " + email + ": code " + code;
            Console.WriteLine(line);
            File.AppendAllText(OutboxPath, line + Environment.NewLine);
            reply.status = "1";
            return reply;
        }

        /// <summary>
        /// 1 ok, 2 wrong code, 3 expired, 4 too many tries, 5 no code was sent to the address.
        /// </summary>
        private ReceiveCodeVerification CheckCode(string email, string code)
        {
            var reply = new ReceiveCodeVerification();
            MailCode sent;
            if (email == null || !codes.TryGetValue(email, out sent))
            {
                reply.status = "5";
                reply.error_info = Error("check_no", "認証コードが送信されていません。再度認証コードを送信してください。");
            }
            else if (DateTime.Now - sent.Issued > CodeLifetime)
            {
                codes.Remove(email);
                reply.status = "3";
            }
            else if (sent.Code != code)
            {
                reply.status = ++sent.Tries >= MaxTries ? "4" : "2";
                if (reply.status == "4")
                {
                    codes.Remove(email);
                }
            }
            else
            {
                codes.Remove(email);
                verified.Add(email);
                reply.status = "1";
            }
            return reply;
        }

        /// <summary>
        /// Checks the consent blocks and gives the address its admin number.
        /// </summary>
        private ReceiveEntryInfo EntryInfo(SendEntryInfo.Data data)
        {
            var reply = new ReceiveEntryInfo();
            if (data.email_address == null || !verified.Contains(data.email_address))
            {
                reply.status = "0";
                return reply;
            }
            var errors = new List<ReceiveBase.ErrorInfo>();
            var flags = new[] { data.personal_flag, data.representation_flag, data.application_flag, data.account_flag };
            for (int i = 0; i < flags.Length; i++)
            {
                if (!flags[i])
                {
                    errors.AddRange(Error("block" + (i + 1), "同意が必要です。"));
                }
            }
            if (string.IsNullOrEmpty(data.nationality))
            {
                errors.AddRange(Error("block5", "国籍を選択してください。"));
            }
            if (errors.Count > 0)
            {
                reply.status = "2";
                reply.error_info = errors.ToArray();
                return reply;
            }
            string adminNo;
            if (!adminNoByEmail.TryGetValue(data.email_address, out adminNo))
            {
                adminNo = (10000000 + nextNumber++).ToString();
                adminNoByEmail[data.email_address] = adminNo;
            }
            reply.status = "1";
            reply.response.admin_no = adminNo;
            reply.response.nationality = data.nationality;
            return reply;
        }

        /// <summary>
        /// A string under data in a request whose dictionaries the app writes as plain objects.
        /// </summary>
        private static string Field(string body, params string[] path)
        {
            var element = System.Text.Json.JsonDocument.Parse(body).RootElement.GetProperty("data");
            foreach (string name in path)
            {
                if (element.ValueKind != System.Text.Json.JsonValueKind.Object || !element.TryGetProperty(name, out element))
                {
                    return null;
                }
            }
            return element.ValueKind == System.Text.Json.JsonValueKind.String ? element.GetString() : null;
        }

        private string EmailOf(string adminNo)
        {
            return adminNoByEmail.FirstOrDefault(p => p.Value == adminNo).Key;
        }

        /// <summary>
        /// Stores the entry with its documents and gives it a receipt number.
        /// </summary>
        private ReceiveEntryDetails EntryDetails(string adminNo, string body)
        {
            var reply = new ReceiveEntryDetails { result = new ReceiveEntryDetails.Result() };
            string email = adminNo == null ? null : EmailOf(adminNo);
            if (email == null)
            {
                reply.result.code = 401;
                reply.result.msg = "申込が見つかりません。";
                Console.WriteLine("entry_details " + adminNo + ": " + reply.result.msg);
                return reply;
            }
            Store(ApplicationInformation.SERVICE_ENTRY_DETAILS, body);
            applied.Add(email);
            reply.result.success = true;
            reply.result.code = 200;
            reply.data = new ReceiveEntryDetails.Data { receipt_no = ReceiptNumber() };
            Console.WriteLine("entry_details " + adminNo + ": receipt " + reply.data.receipt_no);
            return reply;
        }

        /// <summary>
        /// The older application API: stores the application and gives a receipt key.
        /// </summary>
        private ReceiveApplication Application(string email, string body)
        {
            Store(ApplicationInformation.SERVICE_APPLICATION, body);
            if (!string.IsNullOrEmpty(email))
            {
                applied.Add(email);
            }
            string receipt = ReceiptNumber();
            Console.WriteLine("application " + Field(body, "admin_no") + ": receipt " + receipt);
            return new ReceiveApplication
            {
                result = new ReceiveApplication.Result { success = true, code = 200 },
                data = new ReceiveApplication.Data { disp_receipt_key = receipt },
            };
        }

        private string ReceiptNumber()
        {
            return "R" + DateTime.Now.ToString("yyMMdd") + (nextNumber++).ToString("D4");
        }

        private ReceiveAddress Address(string postcode)
        {
            var reply = new ReceiveAddress();
            reply.response.address_list = postcodes.Where(p => p[0] == postcode).Select(p => new ReceiveAddress.Response.AddressList
            {
                addr_pref = p[1], addr_city = p[2], addr_town = p[3], addr_pref_kana = p[4], addr_city_kana = p[5], addr_town_kana = p[6],
            }).ToArray();
            reply.status = reply.response.address_list.Length > 0 ? "1" : "2";
            return reply;
        }

        /// <summary>
        /// Reads the photo's JPEG comment: one "field=value" a line, fields of ReceiveOCR.Response.
        /// Status 1 with the fields, 0 when the photo carries none.
        /// </summary>
        private ReceiveOCR Ocr(byte[] jpeg)
        {
            // Every field is in the reply, empty where the photo gives no value for it.
            var response = new ReceiveOCR.Response();
            foreach (var field in typeof(ReceiveOCR.Response).GetProperties())
            {
                field.SetValue(response, "");
            }
            bool found = false;
            foreach (string line in JpegComment(jpeg).Split('\n'))
            {
                int eq = line.IndexOf('=');
                var property = eq > 0 ? typeof(ReceiveOCR.Response).GetProperty(line.Substring(0, eq).Trim()) : null;
                if (property != null)
                {
                    property.SetValue(response, line.Substring(eq + 1).Trim());
                    found = true;
                }
            }
            if (!found)
            {
                return new ReceiveOCR { status = 0, response = new ReceiveOCR.Response { errcode = "E401" } };
            }
            return new ReceiveOCR { status = 1, response = response };
        }

        /// <summary>
        /// The text of the COM segments before the image data.
        /// </summary>
        public static string JpegComment(byte[] jpeg)
        {
            var text = new StringBuilder();
            if (jpeg.Length < 4 || jpeg[0] != 0xFF || jpeg[1] != 0xD8)
            {
                return "";
            }
            int i = 2;
            while (i + 4 <= jpeg.Length && jpeg[i] == 0xFF && jpeg[i + 1] != 0xDA && jpeg[i + 1] != 0xD9)
            {
                int length = (jpeg[i + 2] << 8) | jpeg[i + 3];
                if (jpeg[i + 1] == 0xFE && i + 2 + length <= jpeg.Length)
                {
                    text.Append(Encoding.UTF8.GetString(jpeg, i + 4, length - 2)).Append('\n');
                }
                i += 2 + length;
            }
            return text.ToString();
        }
    }
}
