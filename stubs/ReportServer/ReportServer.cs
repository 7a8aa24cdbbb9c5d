// Stand-in for the report web service (not reachable from here): a small HTTP server on this
// machine. POST .../insert_IRT_Report/new takes a JSON array of reports, stores the ones it does
// not hold yet and answers how many were new and how many it already held; GET /fa/index is the
// page the reachability check opens. Usage: mono ReportServer.exe [port] (default 8085).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

static class ReportServer
{
    static void Main(string[] args)
    {
        string port = args.Length > 0 ? args[0] : "8085";
        var held = new HashSet<string>();
        var listener = new HttpListener();
        listener.Prefixes.Add("http://localhost:" + port + "/");
        listener.Start();
        Console.WriteLine("Report server on port " + port);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            string path = ctx.Request.Url.AbsolutePath;
            JObject answer = null;
            string page = null;
            if (ctx.Request.HttpMethod == "POST" && path.EndsWith("/insert_IRT_Report/new"))
            {
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                try
                {
                    int added = 0, duplicated = 0;
                    foreach (JObject record in JArray.Parse(body))
                    {
                        if (held.Add(record.ToString(Formatting.None))) added++;
                        else duplicated++;
                    }
                    answer = new JObject { ["ResultAct"] = true, ["New_Records"] = added.ToString(), ["duplicated_Records"] = duplicated.ToString() };
                    Console.WriteLine("insert: " + added + " new, " + duplicated + " duplicated, " + held.Count + " held");
                }
                catch (Exception x) when (x is JsonException || x is InvalidCastException)
                {
                    answer = new JObject { ["ResultAct"] = false, ["Error"] = "Bad report list: " + x.Message };
                }
            }
            else if (path == "/fa/index")
                page = "<html><body>Report service</body></html>";
            else
                ctx.Response.StatusCode = 404;
            byte[] bytes = Encoding.UTF8.GetBytes(answer != null ? answer.ToString(Formatting.None) : page ?? "");
            ctx.Response.ContentType = answer != null ? "application/json" : "text/html";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
