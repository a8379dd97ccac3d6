/*
 * Holds the progress of one download, read from JSON.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace UIHelper.SvcDownload {
    public class DownloadStatus {
        public System.Guid Id { get; set; }
        public MediaStatus Status { get; set; }
        public double Progress { get; set; }
        public int Speed { get; set; }

        /// <summary>
        /// Returns null for any input that fails to deserialize, including null or malformed text.
        /// </summary>
        public static DownloadStatus Parse(string result) {
            try {
                var serializer = new DataContractJsonSerializer(typeof(DownloadStatus));
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(result)))
                    return serializer.ReadObject(stream) as DownloadStatus;
            }
            catch {
                return null;
            }
        }
    }
}
