/*
 * XML Format element carrying only its Name as an attribute.
 */
using System.Xml.Serialization;

namespace UIHelper.SvcDownload {
    [XmlType("Format")]
    public class ProxyFormat {
        [XmlAttribute]
        public string Name { get; set; }
    }
}
