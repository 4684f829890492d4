// Replacement of the weighing web service: SOAP 1.1 GetWeight(ybh) at http://127.0.0.1:18086/TqMesWebService/WeightService.asmx.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace Core.IxvoZa.Server
{
    static class WeightService
    {
        static readonly XNamespace Ns = "http://weighing.example/service";

        public static void Run()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18086/TqMesWebService/");
            listener.Start();
            Console.WriteLine("WeightService on http://127.0.0.1:18086/TqMesWebService/WeightService.asmx");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string body;
                try
                {
                    XElement call = XDocument.Load(ctx.Request.InputStream).Descendants(Ns + "GetWeight").FirstOrDefault()
                        ?? throw new InvalidOperationException("只提供 GetWeight");
                    string ybh = (string)call.Element(Ns + "ybh") ?? "";
                    object w = Db.Scalar("select netweight::text from weight_rec where planvehicleid = @p0", ybh);
                    body = "<GetWeightResponse xmlns=\"" + Ns + "\"><GetWeightResult>" + SecurityElement.Escape(w as string ?? "") +
                        "</GetWeightResult></GetWeightResponse>";
                }
                catch (Exception ex)
                {
                    ctx.Response.StatusCode = 500;
                    body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
                }
                byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                    body + "</soap:Body></soap:Envelope>");
                try
                {
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("WeightService: " + ex.Message);
                }
            }
        }
    }
}
