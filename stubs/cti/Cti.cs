// Stand-in for the PBX's web CTI pages, which can't be had here. It serves, on 127.0.0.1:
//   getallextensions.php  the PBX's extensions as XML rows, rendered from extensions.csv beside it
//                         (extension,cnname,enname,device,channel,context,status);
//   sendsms.php?mobile=&content=  appends the message to sms_outbox.txt and answers its status.
// Start: mono cti.exe [prefix], the prefix by default http://127.0.0.1:8088/
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Cti
{
    public static class Cti
    {
        static readonly string[] columns = { "extension", "cnname", "enname", "device", "channel", "context", "status" };

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8088/";
            Start(prefix, AppDomain.CurrentDomain.BaseDirectory);
            Console.WriteLine("CTI stand-in on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        // serves from the data folder dir until the listener is stopped
        public static HttpListener Start(string prefix, string dir)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    Serve(ctx, dir);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(HttpListenerContext ctx, string dir)
        {
            XElement reply;
            switch (ctx.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last())
            {
                case "getallextensions.php":
                    reply = new XElement("root", File.ReadAllLines(Path.Combine(dir, "extensions.csv"), Encoding.UTF8)
                        .Where(line => line.Trim().Length > 0)
                        .Select(line => new XElement("row", line.Split(',').Zip(columns, (value, name) => new XElement(name, value)))));
                    break;
                case "sendsms.php":
                    string mobile = ctx.Request.QueryString["mobile"] ?? "";
                    string content = ctx.Request.QueryString["content"] ?? "";
                    File.AppendAllText(Path.Combine(dir, "sms_outbox.txt"), DateTime.Now.ToString("s") + "\t" + mobile + "\t" + content + "\n");
                    Console.WriteLine("CTI: sms to " + mobile + ": " + content);
                    reply = new XElement("result", new XElement("status", "OK"));
                    break;
                default:
                    ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                    return;
            }
            byte[] body = Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "utf-8", null), reply).Declaration + reply.ToString());
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
    }
}
