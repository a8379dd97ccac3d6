/*
 * XML Url element: a media address plus its duration, both attributes.
 */
using System.Xml.Serialization;

namespace UIHelper.SvcDownload {
    [XmlType("Url")]
    public class ProxyUrl {
        [XmlAttribute]
        public string Value { get; set; }

        [XmlAttribute]
        public long Duration { get; set; }
    }
}
