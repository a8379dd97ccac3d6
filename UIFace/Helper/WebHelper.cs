/*
 * Each method attaches a one-shot handler to the WebClient's completed event and then starts the
 * async call, so the returned task ends when that call ends; both methods settle the task through
 * Complete.
 */
using System;
using System.Net;
using System.Threading.Tasks;

namespace UIFace.Helper
{
    /// <summary>
    /// WebClient's string download and upload as tasks. With enableException false an error gives
    /// null; with true the task fails with it.
    /// </summary>
    public static class WebHelper
    {
        public static Task<string> DownloadString(WebClient client, Uri uri, bool enableException)
        {
            var source = new TaskCompletionSource<string>();
            // The handler is declared as null first so that the lambda can refer to itself and
            // detach.
            DownloadStringCompletedEventHandler handler = null;
            handler = (sender, args) =>
                {
                    // Detaching first lets the client run a later call without this handler
                    // completing the same source again, which would make SetResult throw.
                    client.DownloadStringCompleted -= handler;
                    // Result is read only when there is no error, because WebClient's Result
                    // property throws on a failed call.
                    Complete(source, args.Error, args.Error == null ? args.Result : null, enableException);
                };
            // The handler is attached before the call starts so that a completion cannot be
            // missed.
            client.DownloadStringCompleted += handler;
            client.DownloadStringAsync(uri);
            return source.Task;
        }

        public static Task<string> UploadString(WebClient client, Uri uri, string data, bool enableException)
        {
            var source = new TaskCompletionSource<string>();
            UploadStringCompletedEventHandler handler = null;
            handler = (sender, args) =>
                {
                    client.UploadStringCompleted -= handler;
                    Complete(source, args.Error, args.Error == null ? args.Result : null, enableException);
                };
            client.UploadStringCompleted += handler;
            // The data goes out as the body of a POST request.
            client.UploadStringAsync(uri, "POST", data);
            return source.Task;
        }

        private static void Complete(TaskCompletionSource<string> source, Exception error, string result, bool enableException)
        {
            // A failed call without exceptions enabled completes with the null result that the
            // handlers pass for it.
            if (error != null && enableException)
                source.SetException(error);
            else
                source.SetResult(result);
        }
    }
}
