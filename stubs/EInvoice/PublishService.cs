// Stand-in for the e-invoice publishing web service (SOAP 1.1) that ServiceReference1.PublishServiceSoapClient calls.
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace EInvoice
{
    /// <summary>
    /// POST .../PublishService.asmx with SOAPAction http://tempuri.org/ImportInv (the README's example; no other
    /// operation): the xmlInvData of the request is stored as the next numbered .xml file of the folder and the
    /// answer's ImportInvResult is "OK:" and that file's name.
    /// </summary>
    internal static class PublishService
    {
        private const string Ns = "http://tempuri.org/";

        internal static bool Answer(HttpListenerContext context, string folder)
        {
            HttpListenerRequest request = context.Request;
            if (request.HttpMethod != "POST" || !request.Url.AbsolutePath.EndsWith("/PublishService.asmx")
                || (request.Headers["SOAPAction"] ?? "").Trim('"') != Ns + "ImportInv")
                return false;
            XmlDocument envelope = new XmlDocument();
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                envelope.LoadXml(reader.ReadToEnd());
            XmlNamespaceManager names = new XmlNamespaceManager(envelope.NameTable);
            names.AddNamespace("t", Ns);
            XmlNode data = envelope.SelectSingleNode("//t:ImportInv/t:xmlInvData", names);
            string file = (Directory.GetFiles(folder, "*.xml").Length + 1).ToString("00000") + ".xml";
            File.WriteAllText(Path.Combine(folder, file), data == null ? "" : data.InnerText, Encoding.UTF8);

            byte[] answer = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<ImportInvResponse xmlns=\"" + Ns + "\"><ImportInvResult>" + "OK:" + file
                + "</ImportInvResult></ImportInvResponse></soap:Body></soap:Envelope>");
            context.Response.StatusCode = 200;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
            return true;
        }
    }
}
