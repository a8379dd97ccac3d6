/*
 * Describes a media result read from XML, with Format and Url lists, and can hand its URLs to the
 * host player.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using UIFace;

namespace UIHelper.SvcDownload {
    [XmlType("Result")]
    public class ProxyResult {
        /// <summary>
        /// A result counts as OK only with a non-empty Id and at least one Url.
        /// </summary>
        [XmlIgnore]
        public bool IsOk { get { return !string.IsNullOrEmpty(Id) && Urls.Count > 0; } }

        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Icon { get; set; }

        [XmlAttribute]
        public string Provider { get; set; }

        [XmlAttribute]
        public string Category { get; set; }

        [XmlAttribute]
        public int Count { get; set; }

        [XmlAttribute]
        public string Last { get; set; }

        [XmlAttribute]
        public string Error { get; set; }

        [XmlAttribute]
        public string Current { get; set; }

        [XmlArrayItem("Format", typeof(ProxyFormat))]
        public List<ProxyFormat> Formats { get; set; }

        [XmlArrayItem("Url", typeof(ProxyUrl))]
        public List<ProxyUrl> Urls { get; set; }

        /// <summary>
        /// Each URL is quoted and separated by spaces; a Duration above 1 adds a prefix. For
        /// example, Duration 120 and Value "a.mp4" give "#120$a.mp4" inside quotes. cur and full
        /// pass through unchanged, defaulting to -1.
        /// </summary>
        public void Play(long cur = -1, long full = -1) {
            var url = string.Join(" ", Urls.Select(d => d.Duration > 1
                ? string.Format("\"#{0}${1}\"", d.Duration, d.Value)
                : string.Format("\"{0}\"", d.Value)));
            HostFaceService.Current.Play("hcfile", url, cur, full);
        }
    }
}
