// Stand-in for the platform's MarsFramework library: only the members that the plug-in and the
// host program use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Performance;
using Maritz.MMS.Entities.Performance.Interfaces;
using Maritz.MMS.Entities.PointsBank;

namespace MarsFramework
{
    /// <summary>What the platform hands to each plug-in operation.</summary>
    [Serializable]
    public class ImplementationDataObject
    {
        public object MethodData { get; set; }
        public Entities.ApplicationData appData { get; set; }
        public IEvent iEvent { get; set; }
    }
}

namespace MarsFramework.Entities
{
    /// <summary>The application's attribute code/value pairs.</summary>
    [Serializable]
    public class ApplicationData
    {
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();

        public string GetAttributeValueByCd(string code)
        {
            string value;
            return Attributes.TryGetValue(code, out value) ? value : null;
        }
    }
}

namespace MarsFramework.Interfaces
{
    /// <summary>The points-bank operations that the platform calls on a plug-in.</summary>
    public interface IPointsBankImpl
    {
        AccountInfoSearchResult AccountInfo(ImplementationDataObject data);
        DemographicsSearchResult Demographics(ImplementationDataObject data);
        PointBalanceSearchResult PointBalance(ImplementationDataObject data);
        RedeemPointsSearchResult RedeemPoints(ImplementationDataObject data);
        CancelPointsSearchResult CancelPoints(ImplementationDataObject data);
        ReturnPointsSearchResult ReturnPoints(ImplementationDataObject data);
        IssuePointsSearchResult IssuePoints(ImplementationDataObject data);
        ReversePointsSearchResult ReversePoints(ImplementationDataObject data);
        TransactionSearchResult TransactionHistory(ImplementationDataObject data);
        HoldPointsSearchResult HoldPoints(ImplementationDataObject data);
        ServiceStausSearchResult ServiceStatusCheck(ImplementationDataObject data);
        AccountBalancesSearchResult AccountBalances(ImplementationDataObject data);
        TransactionExtendedSearchResult TransactionHistoryExtended(ImplementationDataObject data);
    }
}

namespace MarsFramework.Helpers
{
    /// <summary>Writes log entries and events to standard output.</summary>
    public static class EventServiceHelper
    {
        static readonly List<string> serviceCodes = new List<string>(); // a code's id is its position + 1
        static readonly object sync = new object();

        public static void MakeLogEntry(string message, IEvent evt, Exception exception, string source, Severity severity)
        {
            Write(severity, evt, source, message, exception == null ? "" : exception.ToString());
        }

        public static void MakeLogEntry(string message, IEvent evt, string source, object logObject, Severity severity)
        {
            Write(severity, evt, source, message, Serialize(logObject));
        }

        public static void MakeLogEntry(string message, IEvent evt, string source, object logObject, Severity severity, Collection<NameValueParameter> parameters)
        {
            var text = Serialize(logObject);
            if (parameters != null)
                foreach (var parameter in parameters)
                    text += Environment.NewLine + parameter.parameterName + "=" + parameter.parameterValue;
            Write(severity, evt, source, message, text);
        }

        public static void CreateEvent(MMSEvent evt)
        {
            if (evt == null)
                return;
            var duration = evt.EndDateTime > evt.StartDateTime ? (evt.EndDateTime - evt.StartDateTime).TotalMilliseconds : 0;
            lock (sync)
                Console.WriteLine("[EVENT] {0} {1} {2} ms", ServiceCode(evt), evt.Mode, duration);
        }

        public static int GetServiceIdFromServiceCode(string serviceCode)
        {
            lock (sync)
            {
                if (!serviceCodes.Contains(serviceCode ?? ""))
                    serviceCodes.Add(serviceCode ?? "");
                return serviceCodes.IndexOf(serviceCode ?? "") + 1;
            }
        }

        static string ServiceCode(IEvent evt)
        {
            if (evt == null)
                return "-";
            lock (sync)
                if (evt.ServiceID > 0 && evt.ServiceID <= serviceCodes.Count)
                    return serviceCodes[evt.ServiceID - 1];
            return evt.ClientName ?? "-";
        }

        static void Write(Severity severity, IEvent evt, string source, string message, string detail)
        {
            var service = ServiceCode(evt);
            lock (sync)
                Console.WriteLine("[{0}] {1} ({2}): {3}{4}{5}", severity, service, source, message, Environment.NewLine, detail);
        }

        static string Serialize(object logObject)
        {
            if (logObject == null || logObject is string)
                return (string)logObject ?? "";
            try
            {
                var writer = new StringWriter();
                new XmlSerializer(logObject.GetType()).Serialize(writer, logObject);
                return writer.ToString();
            }
            catch (InvalidOperationException)
            {
                return logObject.ToString();
            }
        }
    }
}

namespace MarsFramework.Cryptography
{
    /// <summary>AES (CBC, PKCS7) with the stand-in's own key and IV, given in the README.</summary>
    public static class AESEncryptionDecryption
    {
        static readonly byte[] Key = FromHex("5f2b7c1e9a4d3086b1c7e25f90a34d6e8c1f72b5a0d94e36c8b27f15e03a9d4c");
        static readonly byte[] IV = FromHex("3c91e07a5b2d48f61e9a7c3d05b8f2a4");

        public static string DecryptStringFromBytes_Aes(byte[] cipherText)
        {
            using (var aes = Aes.Create())
            using (var decryptor = aes.CreateDecryptor(Key, IV))
            using (var reader = new StreamReader(new CryptoStream(new MemoryStream(cipherText), decryptor, CryptoStreamMode.Read)))
                return reader.ReadToEnd();
        }

        static byte[] FromHex(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}
