// Stand-in for the mail service and the licence server (part of the stand-in servers): POST /SendMail with a Bearer
// token and the JSON {"mime": quoted-printable MIME} keeps the message and answers 200, 401 without a token;
// link_crm is recorded and always refused (403).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using MimeKit.Encodings;
using Newtonsoft.Json.Linq;

namespace Servers
{
    public class HttpServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly ServerLog log;

        public HttpServer(int port, ServerLog log)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.log = log;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    try
                    {
                        Handle(context);
                    }
                    catch (Exception e)
                    {
                        log.Record("HTTP refused a malformed request: " + e.Message);
                        context.Response.StatusCode = 400;
                        context.Response.Close();
                    }
                }
            }) { IsBackground = true }.Start();
        }

        private void Handle(HttpListenerContext context)
        {
            string authorization = context.Request.Headers["Authorization"] ?? "";
            log.Record(("HTTP " + context.Request.HttpMethod + " " + context.Request.RawUrl + " " + authorization).TrimEnd());

            int status = 404;
            string reply = "{\"error\":\"not found\"}";
            if (context.Request.Url.AbsolutePath == "/SendMail" && context.Request.HttpMethod == "POST")
            {
                status = 401;
                reply = "{\"error\":\"no token\"}";
                if (authorization.StartsWith("Bearer ") && authorization.Trim().Length > "Bearer".Length)
                {
                    string json = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    byte[] encoded = Encoding.ASCII.GetBytes((string)JObject.Parse(json)["mime"]);
                    var decoder = new QuotedPrintableDecoder();
                    var message = new byte[decoder.EstimateOutputLength(encoded.Length)];
                    int length = decoder.Decode(encoded, 0, encoded.Length, message);
                    log.Record("HTTP message kept as " + log.Keep(message.Take(length).ToArray()));
                    status = 200;
                    reply = "{\"sent\":true}";
                }
            }
            else if (context.Request.Url.AbsolutePath == "/link_crm")
            {
                status = 403;
                reply = "{\"error\":\"the licence key was refused\"}";
            }

            byte[] body = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
