// Stands in for the Altova XML data-binding runtime: the xs:dateTime value type. Written from
// the model's callers on System.Xml.

using System.Xml;

namespace Altova.Types
{
    /// <summary>
    /// An xs:dateTime value. A value with a time zone is kept with DateTimeKind Utc ("Z") or
    /// Local (an offset, converted to local time); one without a time zone is Unspecified.
    /// </summary>
    public class DateTime
    {
        private readonly System.DateTime value;

        public DateTime(System.DateTime value)
        {
            this.value = value;
        }

        /// <summary>
        /// With correctTimezone a UTC value is given in local time; otherwise the value is
        /// returned as it is kept.
        /// </summary>
        public System.DateTime GetDateTime(bool correctTimezone)
        {
            if (correctTimezone && value.Kind == System.DateTimeKind.Utc)
                return value.ToLocalTime();
            return value;
        }

        /// <summary>
        /// The xs:dateTime text: "Z" for UTC, the local offset for local time, no zone otherwise.
        /// </summary>
        public override string ToString()
        {
            return XmlConvert.ToString(value, XmlDateTimeSerializationMode.RoundtripKind);
        }

        internal static DateTime Parse(string text)
        {
            return new DateTime(XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind));
        }
    }
}
