// Stand-in for the card service (the contract of src/RibbonCardRedemptionWSD_v1.cs): Basic
// credentials from its own settings, each certificate redeemed once, and each redemption printed to
// standard output.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace AbsServer
{
    public class CardService
    {
        const string ContractNamespace = "http://ns.elmedex.com/AmAmrObvifen_GblB2B.Webservice.Voucher:RibbonCardRedemptionWSD_v1";
        readonly XmlSerializer requestSerializer = new XmlSerializer(typeof(Request_v1), new XmlRootAttribute("request") { Namespace = "" });
        readonly XmlSerializer responseSerializer = new XmlSerializer(typeof(Response_v1), new XmlRootAttribute("response") { Namespace = "" });
        readonly HashSet<string> redeemed = new HashSet<string>();
        readonly string expectedAuthorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(
            ConfigurationManager.AppSettings["CardUserName"] + ":" + ConfigurationManager.AppSettings["CardPassword"]));

        public void Handle(HttpListenerContext context)
        {
            if (context.Request.Headers["Authorization"] != expectedAuthorization)
            {
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"RibbonCardRedemption\"");
                return;
            }
            var wrapper = Program.ReadBodyElement(context.Request);
            XmlElement requestElement = null;
            foreach (XmlNode node in wrapper.ChildNodes)
                if (node is XmlElement && node.LocalName == "request")
                    requestElement = (XmlElement)node;
            var request = requestElement == null ? null : (Request_v1)requestSerializer.Deserialize(new XmlNodeReader(requestElement));

            string message;
            bool success = false;
            if (request == null || (request.CountryCode != "010" && request.CountryCode != "020"))
                message = "CountryCode must be 010 or 020.";
            else if (string.IsNullOrEmpty(request.CertificateNumber))
                message = "CertificateNumber is required.";
            else
                lock (redeemed)
                {
                    success = redeemed.Add(request.CertificateNumber);
                    message = success ? "Certificate " + request.CertificateNumber + " redeemed." : "Certificate " + request.CertificateNumber + " was already redeemed.";
                    Console.WriteLine("RibbonCardRedemption CountryCode={0} CertificateNumber={1} success={2}", request.CountryCode, request.CertificateNumber, success);
                }
            var response = new Response_v1
            {
                success = success,
                Messages = new[] { new ResponseMessage_v1 { MessageCode = success ? "OK" : "ERROR", MessageLevelNumber = success ? 0 : 2, MessageText = message } }
            };
            Program.WriteEnvelope(context.Response, 200, writer =>
            {
                writer.WriteStartElement("RibbonCardRedemption_v1Response", ContractNamespace);
                responseSerializer.Serialize(writer, response);
                writer.WriteEndElement();
            });
        }
    }
}
