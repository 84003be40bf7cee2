// Stand-in for the vendor's licence/update web service (WCF contract IFenberixLisansService, SOAP 1.1 over HTTP,
// path /FenberixLisans/LisansWcfServis.FenberixLisansService.svc). It ALWAYS refuses: no licence is ever granted,
// no update is ever offered, no version list is given. Nothing in a request, file or setting changes that.
// Usage: mono LicenseServer.exe --port N [--host 127.0.0.1]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace LicenseServer
{
    internal static class Program
    {
        const string SvcPath = "/FenberixLisans/LisansWcfServis.FenberixLisansService.svc";
        const string OpNs = "http://tempuri.org/";
        const string ActionPrefix = "http://tempuri.org/IFenberixLisansService/";
        const string DataNs = "http://schemas.datacontract.org/2004/07/LisansWcfServis";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string LicenceRefusal = "Lisans doğrulanamadı: bu makinede lisans sunucusu yalnızca reddeder.";
        const string VersionRefusal = "Güncelleme bilgisi alınamadı: bu makinede güncelleme sunucusu yalnızca reddeder.";
        const string ListRefusal = "Versiyon listesi alınamadı: bu makinede güncelleme sunucusu yalnızca reddeder.";

        static int Main(string[] args)
        {
            int port = 0; string host = "127.0.0.1";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") int.TryParse(args[i + 1], out port);
                else if (args[i] == "--host") host = args[i + 1];
            }
            if (port <= 0) { Console.Error.WriteLine("usage: LicenseServer.exe --port N [--host 127.0.0.1]"); return 2; }

            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + host + ":" + port + "/");
            listener.Start();
            Console.WriteLine("LicenseServer ready on http://" + host + ":" + port + SvcPath + " (always refuses)");
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch (Exception ex) { Console.Error.WriteLine(ex.Message); continue; }
                try { Handle(ctx); }
                catch (Exception ex) { Console.Error.WriteLine("request failed: " + ex.Message); }
                finally { try { ctx.Response.Close(); } catch { } }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            if (!string.Equals(req.Url.AbsolutePath.TrimEnd('/'), SvcPath, StringComparison.OrdinalIgnoreCase))
            { ctx.Response.StatusCode = 404; return; }
            if (req.HttpMethod != "POST") { ctx.Response.StatusCode = 405; return; }

            var action = (req.Headers["SOAPAction"] ?? "").Trim().Trim('"');
            var op = action.StartsWith(ActionPrefix, StringComparison.Ordinal) ? action.Substring(ActionPrefix.Length) : "";
            var doc = new XmlDocument();
            using (var r = new StreamReader(req.InputStream, Encoding.UTF8)) doc.LoadXml(r.ReadToEnd());
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", SoapNs); ns.AddNamespace("t", OpNs);
            var body = doc.SelectSingleNode("/s:Envelope/s:Body/t:" + XmlConvert.EncodeLocalName(op == "" ? "_" : op), ns);
            var app = body?.SelectSingleNode("t:applicationCode", ns)?.InnerText;
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + (op == "" ? action : op) + " applicationCode=" + app + " -> refused");

            string[] fields; // alphabetical, as DataContractSerializer expects
            switch (body == null ? "" : op)
            {
                case "LicenseControl":
                case "LicenseControlDate":
                    fields = new[] { "Description", LicenceRefusal, "Success", "false" }; break;
                case "GetLicense":
                    fields = new[] { "CustomerCode", null, "Description", LicenceRefusal, "LicenseKey", null, "Success", "false" }; break;
                case "VersionControl":
                case "VersionControlCustomerCode":
                case "CustomerVersionUpdate":
                    fields = new[] { "Description", VersionRefusal, "DownloadUrl", null, "IsLatest", "false",
                                     "Success", "false", "UpdateState", "false", "VersionNumber", null }; break;
                case "GetVersionsList":
                    fields = new[] { "Description", ListRefusal, "Success", "false" }; break;
                default:
                    Write(ctx, 500, w =>
                    {
                        w.WriteStartElement("s", "Fault", SoapNs);
                        w.WriteElementString("faultcode", "s:Client");
                        w.WriteElementString("faultstring", "Bilinmeyen işlem: " + action);
                        w.WriteEndElement();
                    });
                    return;
            }
            Write(ctx, 200, w =>
            {
                w.WriteStartElement(op + "Response", OpNs);
                w.WriteStartElement(op + "Result", OpNs);
                w.WriteAttributeString("xmlns", "a", null, DataNs);
                w.WriteAttributeString("xmlns", "i", null, "http://www.w3.org/2001/XMLSchema-instance");
                for (int i = 0; i < fields.Length; i += 2)
                {
                    w.WriteStartElement("a", fields[i], DataNs);
                    if (fields[i + 1] == null) w.WriteAttributeString("i", "nil", "http://www.w3.org/2001/XMLSchema-instance", "true");
                    else w.WriteString(fields[i + 1]);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        static void Write(HttpListenerContext ctx, int status, Action<XmlWriter> bodyContent)
        {
            var ms = new MemoryStream();
            using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("s", "Envelope", SoapNs);
                w.WriteStartElement("s", "Body", SoapNs);
                bodyContent(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = ms.Length;
            ms.Position = 0;
            ms.CopyTo(ctx.Response.OutputStream);
        }
    }
}
