using System.IO;
using System.Xml.Serialization;

namespace Check_In
{
    public static class clsPublic
    {
        /// <summary>
        /// The scan as XML, one element per property, the form the session service's LoadScans takes.
        /// </summary>
        public static string ToXml(Scans vScan)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(Scans)).Serialize(writer, vScan);
            return writer.ToString();
        }
    }
}
