// Stand-in for the ten search engines the program queries (www.baidu.com, www.haosou.com,
// www.sogou.com, www.youdao.com, cn.bing.com, search.yahoo.com, m.sm.cn, m.baidu.com,
// wap.sogou.com, m.so.com), which can't be reached here: an HTTP proxy on 127.0.0.1:8094 that
// plays those hosts, plain http and CONNECT with TLS (cert/host.crt, made by stubs/start). Each
// query searches corpus.txt in the folder named as its argument (address, title and text a line,
// read anew for every query): the pages whose title or text holds the keyword, best first by how
// often it occurs, paged by that host's paging parameter and written in the result markup,
// result count and related searches that the program's engine classes read.
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;

string dataDir = args.Length > 0 ? args[0] : ".";
X509Certificate2 certificate = X509Certificate2.CreateFromPemFile(
    Path.Combine(dataDir, "cert", "host.crt"), Path.Combine(dataDir, "cert", "host.key"));

// Paging: 's' the parameter is the page size (one page), 'p' a page number from 1,
// 'o' a result offset from 0, 'f' a result offset from 1.
Dictionary<string, Engine> engines = new Dictionary<string, Engine>
{
    ["www.baidu.com"] = new Engine("/s", "wd", "rn", 's', null,
        "<div class=\"result c-container\" id=\"{4}\"><h3 class=\"t\"><a href=\"{0}\" target=\"_blank\">{1}</a></h3><div class=\"c-abstract\">{2}</div><div class=\"f13\"><a href=\"http://cache.baiducontent.com/c?url={3}\" target=\"_blank\" class=\"m\">百度快照</a></div></div>",
        "<div class=\"nums\">百度为您找到相关结果约{0}个</div>",
        "<th><a href=\"/s?wd={0}\">{1}</a></th>"),
    ["www.haosou.com"] = new Engine("/s", "q", "pn", 'p', null,
        "<li class=\"res-list\"><h3 class=\"res-title\"><a href=\"{0}\">{1}</a></h3><p class=\"res-desc\">{2}</p><p class=\"res-linkinfo\"><a href=\"http://www.haosou.com/snapshot?u={3}\" class=\"snapshot\">快照</a></p></li>",
        "<span class=\"nums\">找到相关结果约{0}个</span>",
        "<a href=\"/s?q={0}\" data-source=\"rs\">{1}</a>"),
    ["www.sogou.com"] = new Engine("/sogou", "query", "num", 's', null,
        "<div class=\"vrwrap\"><h3 class=\"vr-title\"><a href=\"{0}\" target=\"_blank\">{1}</a></h3><p class=\"str_info\">{2}</p><div class=\"fb\"><a href=\"http://snapshot.sogoucdn.com/websnapshot?url={3}\" id=\"sogou_snapshot_{4}\">快照</a></div></div>",
        "<p class=\"num-tips\">搜狗已为您找到约{0}条相关结果</p>",
        "<a href=\"?query={0}\" id=\"sogou_hint_{2}\">{1}</a>"),
    ["www.youdao.com"] = new Engine("/search", "q", "start", 'o', null,
        "<li><h3><a class=\"c-title\" href=\"{0}\">{1}</a></h3><p class=\"c-abstract\">{2}</p></li>",
        "<span class=\"srh-result-count\">共约{0}条结果</span>",
        "<a class=\"rel-word\" href=\"/search?q={0}\">{1}</a>"),
    ["cn.bing.com"] = new Engine("/search", "q", "first", 'f', null,
        "<li class=\"b_algo\"><h2><a href=\"{0}\" h=\"ID=SERP,{4}\">{1}</a></h2><div class=\"b_caption\"><p>{2}</p></div></li>",
        "<span class=\"sb_count\">{0} 条结果</span>",
        "<li><a href=\"/search?q={0}\">{1}</a></li>"),
    ["search.yahoo.com"] = new Engine("/search", "p", "b", 'f', "pz",
        "<div class=\"algo\"><h3 class=\"title\"><a class=\"ac-algo\" href=\"{0}\">{1}</a></h3><p class=\"lh-16\">{2}</p></div>",
        "<span>About {0} search results</span>",
        "<a class=\"rel-q\" href=\"/search?p={0}\">{1}</a>"),
    ["m.sm.cn"] = new Engine("/s", "q", "page", 'p', null,
        "<div class=\"article ali_row\"><h2><a href=\"{0}\">{1}</a></h2><p>{2}</p></div>",
        "<div class=\"count\">找到约{0}个结果</div>",
        "<a class=\"rel-item\" href=\"/s?q={0}\">{1}</a>"),
    ["m.baidu.com"] = new Engine("/s", "word", "pn", 'o', null,
        "<div class=\"c-result\"><a class=\"c-blocka\" href=\"{0}\"><h3 class=\"c-title\">{1}</h3></a><div class=\"c-abstract\">{2}</div></div>",
        "<div class=\"nums\">百度为您找到相关结果约{0}个</div>",
        "<a class=\"rw-item\" href=\"/s?word={0}\">{1}</a>"),
    ["wap.sogou.com"] = new Engine("/web/searchList.jsp", "keyword", "p", 'p', null,
        "<div class=\"vrResult\"><a class=\"resultLink\" href=\"{0}\"><h3>{1}</h3></a><p>{2}</p></div>",
        "<div class=\"num-tips\">搜狗已为您找到约{0}条相关结果</div>",
        "<a class=\"hint-word\" href=\"/web/searchList.jsp?keyword={0}\">{1}</a>"),
    ["m.so.com"] = new Engine("/s", "q", "pn", 'p', null,
        "<div class=\"res-list\"><a class=\"alink\" href=\"{0}\"><h3>{1}</h3></a><p class=\"summary\">{2}</p></div>",
        "<div class=\"nums\">找到相关结果约{0}个</div>",
        "<a class=\"rel-link\" href=\"/s?q={0}\">{1}</a>"),
};

TcpListener listener = new TcpListener(IPAddress.Loopback, 8094);
listener.Start();
Console.WriteLine("Search-engine stand-in: proxy on 127.0.0.1:8094, corpus " + Path.GetFullPath(Path.Combine(dataDir, "corpus.txt")));
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => Serve(client));
}

async Task Serve(TcpClient client)
{
    using (client)
    {
        try
        {
            Stream stream = client.GetStream();
            string[] head = await ReadHead(stream);
            string[] request = head[0].Split(' ');
            string url = request[1];
            if (request[0] == "CONNECT")
            {
                await Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                SslStream tls = new SslStream(stream);
                await tls.AuthenticateAsServerAsync(certificate);
                stream = tls;
                head = await ReadHead(stream);
                url = "https://" + request[1].Split(':')[0] + head[0].Split(' ')[1];
            }
            else if (url.StartsWith("/"))
            {
                string host = head.FirstOrDefault(h => h.StartsWith("Host:", StringComparison.OrdinalIgnoreCase));
                url = "http://" + (host == null ? "127.0.0.1" : host.Substring(5).Trim()) + url;
            }
            Uri uri = new Uri(url);
            string page = engines.TryGetValue(uri.Host, out Engine engine) && uri.AbsolutePath == engine.Path ? ResultPage(engine, uri) : null;
            byte[] body = Encoding.UTF8.GetBytes(page ?? "<html><body>404 Not Found</body></html>");
            await Write(stream, (page == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK") +
                "\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            await stream.WriteAsync(body);
            await stream.FlushAsync();
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
        }
    }
}

string ResultPage(Engine engine, Uri uri)
{
    Dictionary<string, string> query = uri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries)
        .Select(p => p.Split('=', 2))
        .GroupBy(p => p[0]).ToDictionary(g => g.Key, g => Uri.UnescapeDataString((g.First().Length > 1 ? g.First()[1] : "").Replace('+', ' ')));
    string keyword = query.GetValueOrDefault(engine.Query, "").Trim();
    int Number(string name, int otherwise) => int.TryParse(query.GetValueOrDefault(name ?? "", ""), out int n) ? n : otherwise;

    int size = engine.Paging == 's' ? Number(engine.PageParam, 10) : Number(engine.SizeParam, 10);
    int value = Number(engine.PageParam, engine.Paging == 'o' ? 0 : 1);
    int offset = engine.Paging switch { 'p' => (value - 1) * size, 'o' => value, 'f' => value - 1, _ => 0 };

    List<string[]> found = Search(keyword);
    StringBuilder html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>")
        .Append(WebUtility.HtmlEncode(keyword)).Append("</title></head><body>")
        .AppendFormat(engine.Count, found.Count.ToString("N0")).Append("<div id=\"content\">");
    for (int i = Math.Max(offset, 0); i < Math.Min(offset + size, found.Count); i++)
    {
        string[] page = found[i];
        html.AppendFormat(engine.Item, WebUtility.HtmlEncode(page[0]), WebUtility.HtmlEncode(page[1]), WebUtility.HtmlEncode(page[2]), Uri.EscapeDataString(page[0]), i + 1);
    }
    html.Append("</div><div id=\"rs\">");
    // Related searches: the titles of the best pages.
    foreach (var (title, n) in found.Select(p => p[1]).Where(t => t != keyword).Distinct().Take(5).Select((t, n) => (t, n)))
    {
        html.AppendFormat(engine.Related, Uri.EscapeDataString(title), WebUtility.HtmlEncode(title), n);
    }
    return html.Append("</div></body></html>").ToString();
}

List<string[]> Search(string keyword)
{
    if (keyword == "") return new List<string[]>();
    return File.ReadAllLines(Path.Combine(dataDir, "corpus.txt"))
        .Select(line => line.Split('\t'))
        .Where(page => page.Length == 3)
        .Select(page => (page, score: Occurrences(page[1] + " " + page[2], keyword)))
        .Where(p => p.score > 0)
        .OrderByDescending(p => p.score)
        .Select(p => p.page)
        .ToList();
}

static int Occurrences(string text, string keyword)
{
    int count = 0;
    for (int at = text.IndexOf(keyword, StringComparison.OrdinalIgnoreCase); at >= 0; at = text.IndexOf(keyword, at + keyword.Length, StringComparison.OrdinalIgnoreCase))
    {
        count++;
    }
    return count;
}

static async Task<string[]> ReadHead(Stream stream)
{
    List<byte> bytes = new List<byte>();
    byte[] one = new byte[1];
    while (!(bytes.Count >= 4 && bytes[^1] == '\n' && bytes[^2] == '\r' && bytes[^3] == '\n' && bytes[^4] == '\r'))
    {
        if (await stream.ReadAsync(one) == 0) throw new IOException("connection closed before the request head ended");
        bytes.Add(one[0]);
    }
    return Encoding.ASCII.GetString(bytes.ToArray()).Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
}

static Task Write(Stream stream, string text) => stream.WriteAsync(Encoding.ASCII.GetBytes(text)).AsTask();

record Engine(string Path, string Query, string PageParam, char Paging, string SizeParam, string Item, string Count, string Related);
