// Stand-in for the back-end services: the XML shapes of their results (a NewDataSet with tblSuccess first, then one
// element per row, one child element per property) and the reading of rows that the clients send.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CheckInServer
{
    public static class Rows
    {
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        public static XElement DataSet(params object[] rows)
        {
            return new XElement("NewDataSet", Success(true, ""), rows);
        }

        public static XElement Fail(string reason)
        {
            return new XElement("NewDataSet", Success(false, reason));
        }

        static XElement Success(bool pass, string reason)
        {
            return new XElement("tblSuccess", new XElement("PassFail", pass ? "1" : "0"), new XElement("Reason", reason));
        }

        /// <summary>One element per readable property of a simple type, named as the property; nulls are left out.</summary>
        public static XElement Row(string name, object item)
        {
            var row = new XElement(name);
            foreach (var p in item.GetType().GetProperties())
            {
                string text = Text(p.GetValue(item));
                if (text != null)
                    row.Add(new XElement(p.Name, text));
            }
            return row;
        }

        public static string Text(object value)
        {
            switch (value)
            {
                case null: return null;
                case string s: return s;
                case DateTime d: return d.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                case bool b: return b ? "true" : "false";
                case byte[] a: return Convert.ToBase64String(a);
                case Guid g: return g.ToString();
                case IConvertible c: return c.ToString(CultureInfo.InvariantCulture);
                default: return null;
            }
        }

        public static DateTime ParseDate(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        /// <summary>Reads a row (e.g. the XmlSerializer form of Check_In.Scans): child elements by local name onto the properties.</summary>
        public static T FromRow<T>(XElement row) where T : new()
        {
            var item = new T();
            foreach (var e in row.Elements())
            {
                var p = typeof(T).GetProperty(e.Name.LocalName);
                if (p == null || !p.CanWrite || (string)e.Attribute(Xsi + "nil") == "true")
                    continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object value;
                if (t == typeof(string)) value = e.Value;
                else if (t == typeof(Guid)) value = Guid.Parse(e.Value);
                else if (t == typeof(DateTime)) value = ParseDate(e.Value);
                else if (t == typeof(bool)) value = bool.Parse(e.Value);
                else if (t == typeof(byte[])) value = Convert.FromBase64String(e.Value);
                else value = Convert.ChangeType(e.Value, t, CultureInfo.InvariantCulture);
                p.SetValue(item, value);
            }
            return item;
        }
    }
}
