// Stand-in for the vendor's rank service (RankService.asmx), which can't be reached here: a plain
// SOAP 1.1 server on HttpListener, on 127.0.0.1:8093, answering the two operations the program
// calls, ManageLogin and GetImportLongWord (namespace http://tempuri.org/), from the data files
// accounts.json and keywords.json in the folder named as its argument. A sign-in stand-in,
// nothing more: every answer comes from those files and the request.
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;

string dataDir = args.Length > 0 ? args[0] : ".";
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
XNamespace tempuri = "http://tempuri.org/";

HttpListener listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:8093/");
listener.Start();
Console.WriteLine("RankService stand-in on http://127.0.0.1:8093/RankService.asmx, data in " + Path.GetFullPath(dataDir));

while (true)
{
    HttpListenerContext context = listener.GetContext();
    try
    {
        Handle(context);
    }
    catch (Exception e)
    {
        Answer(context, 500, Envelope(new XElement(soap + "Fault",
            new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message))));
    }
}

void Handle(HttpListenerContext context)
{
    if (context.Request.HttpMethod != "POST")
    {
        Answer(context, 200, "RankService stand-in: POST SOAP 1.1 requests for ManageLogin or GetImportLongWord");
        return;
    }
    XDocument request = XDocument.Load(context.Request.InputStream);
    XElement call = request.Root.Element(soap + "Body").Elements().First();
    string Arg(string name) => (string)call.Element(tempuri + name) ?? "";

    JsonObject reply = call.Name.LocalName switch
    {
        "ManageLogin" => ManageLogin(Arg("UserCode"), Arg("PassWord"), Arg("Domain")),
        "GetImportLongWord" => GetImportLongWord(Arg("domain")),
        _ => throw new InvalidOperationException("没有这个操作: " + call.Name.LocalName)
    };
    string operation = call.Name.LocalName;
    Answer(context, 200, Envelope(new XElement(tempuri + (operation + "Response"),
        new XElement(tempuri + (operation + "Result"), reply.ToJsonString(new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping })))));
}

JsonObject ManageLogin(string user, string password, string domain)
{
    JsonArray accounts = JsonNode.Parse(File.ReadAllText(Path.Combine(dataDir, "accounts.json"))).AsArray();
    JsonNode account = accounts.FirstOrDefault(a => (string)a["user"] == user);
    if (account == null)
        return Result("false", "用户名不存在");
    if ((string)account["password"] != password)
        return Result("false", "密码错误");
    if (!string.Equals(SiteOf((string)account["domain"]), SiteOf(domain), StringComparison.OrdinalIgnoreCase))
        return Result("false", "域名与账号不符");
    JsonObject reply = Result("true", "登录成功");
    reply["data"] = account["data"].DeepClone();
    return reply;
}

JsonObject GetImportLongWord(string domain)
{
    JsonObject keywords = JsonNode.Parse(File.ReadAllText(Path.Combine(dataDir, "keywords.json"))).AsObject();
    JsonNode words = keywords.FirstOrDefault(k => string.Equals(SiteOf(k.Key), SiteOf(domain), StringComparison.OrdinalIgnoreCase)).Value;
    if (words == null || words.AsArray().Count == 0)
        return Result("false", "该域名没有导入的关键词");
    return Result("true", string.Join(",", words.AsArray().Select(w => (string)w)));
}

static string SiteOf(string domain)
{
    domain = domain.Trim();
    return domain.StartsWith("www.", StringComparison.OrdinalIgnoreCase) ? domain.Substring(4) : domain;
}

static JsonObject Result(string result, string description) =>
    new JsonObject { ["result"] = result, ["description"] = description };

string Envelope(XElement body) =>
    "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(soap + "Envelope",
        new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", body)).ToString(SaveOptions.DisableFormatting);

static void Answer(HttpListenerContext context, int status, string text)
{
    byte[] bytes = Encoding.UTF8.GetBytes(text);
    context.Response.StatusCode = status;
    context.Response.ContentType = text.StartsWith("<?xml") ? "text/xml; charset=utf-8" : "text/plain; charset=utf-8";
    context.Response.ContentLength64 = bytes.Length;
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}
