/*
 * Sends a request to a service address, carrying each named setting as a header prefixed "Z-"
 * whose value is a tagged string such as ?bool=, ?int= or ?str=. Get adds machine and version
 * headers. It then uploads the post body through WebHelper when one was set, and downloads
 * otherwise.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using UIFace;
using UIFace.Helper;

namespace UIHelper.Model {
    public class Query {
        /// <summary>
        /// Static, so the version is read from HostFaceService once and shared by every Query.
        /// </summary>
        private static string _version;

        private string _post;
        private readonly Uri _uri;
        private readonly WebClient _webClient;

        public Query(string path) {
            // The path is appended to WebRoot by string concatenation, and the result must be an
            // absolute URI.
            _uri = new Uri(HostFaceService.WebRoot + path, UriKind.Absolute);
            _webClient = new WebClient();
        }

        public Query(Uri uri) {
            _uri = uri;
            _webClient = new WebClient();
        }

        private static string Version { get { return _version ?? (_version = HostFaceService.Current.Version); } }

        /// <summary>
        /// Setting a post body switches Get to an upload; calling this again replaces the body.
        /// </summary>
        public void AddPost(string name, string info) {
            _webClient.Headers["Z-" + name] = "?call=post";
            _post = info;
        }

        public void AddInfo(string name, bool value) {
            _webClient.Headers["Z-" + name] = value ? "?bool=true" : "?bool=false";
        }

        public void AddInfo(string name, int value) {
            _webClient.Headers["Z-" + name] = string.Format("?int={0}", value);
        }

        /// <summary>
        /// A null value adds no header at all.
        /// </summary>
        public void AddInfo(string name, string value) {
            if (value == null)
                return;
            _webClient.Headers["Z-" + name] = PackString(value);
        }

        public Task<string> Get(bool enableException = false) {
            _webClient.Headers["Z-Machine"] = HostFaceService.Current.MachineId;
            _webClient.Headers["Z-Ver"] = Version;
            return _post != null
                ? WebHelper.UploadString(_webClient, _uri, _post, enableException)
                : WebHelper.DownloadString(_webClient, _uri, enableException);
        }

        /// <summary>
        /// Example: "hi" becomes UTF-8 bytes 68 69, Base64 "aGk=", so the result is "?str=aGk=".
        /// </summary>
        private static string PackString(string s) {
            return "?str=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
        }
    }
}
