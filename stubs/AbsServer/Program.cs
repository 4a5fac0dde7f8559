// Stand-in for the two services that the plug-in calls and that can't be had here: the ABS web
// service (SOAP at /ABSWebService) and the card service (SOAP at /RibbonCardRedemption). Start it
// with the port to listen on, on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;

namespace AbsServer
{
    public static class Program
    {
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8730;
            var abs = new AbsService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.xml"));
            var card = new CardService();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:{0}/", port);
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        var path = context.Request.Url.AbsolutePath.TrimEnd('/');
                        if (path == "/ABSWebService")
                            abs.Handle(context);
                        else if (path == "/RibbonCardRedemption")
                            card.Handle(context);
                        else
                            context.Response.StatusCode = 404;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                        context.Response.StatusCode = 500;
                    }
                    context.Response.Close();
                });
            }
        }

        /// <summary>The first element inside the SOAP Body of the request.</summary>
        public static XmlElement ReadBodyElement(HttpListenerRequest request)
        {
            var document = new XmlDocument { XmlResolver = null };
            document.Load(request.InputStream);
            var body = document.DocumentElement["Body", SoapNamespace];
            foreach (XmlNode node in body.ChildNodes)
                if (node is XmlElement)
                    return (XmlElement)node;
            throw new XmlException("The SOAP Body is empty.");
        }

        /// <summary>Answers a SOAP 1.1 envelope whose Body content is written by writeBody.</summary>
        public static void WriteEnvelope(HttpListenerResponse response, int statusCode, Action<XmlWriter> writeBody)
        {
            response.StatusCode = statusCode;
            response.ContentType = "text/xml; charset=utf-8";
            using (var writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) }))
            {
                writer.WriteStartElement("s", "Envelope", SoapNamespace);
                writer.WriteStartElement("s", "Body", SoapNamespace);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
