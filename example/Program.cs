// Plays the desktop host's part for UIFace and UIHelper: runs the Host.Face stand-in on a root
// folder with a ver.txt, starts HostFaceService as Silverlight does, starts the download-service
// stand-in, then parses, downloads and plays the page url given on the command line.
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using DownloadService;
using Host;
using UIFace;
using UIHelper.SvcDownload;

public static class Program
{
    public static async Task Main(string[] args)
    {
        // With no argument, a fixed sample page url is used.
        string url = args.Length > 0 ? args[0] : "http://video.example/v/1.html";
        // A fresh folder for each run keeps runs apart; the finally block deletes it with
        // everything in it.
        string root = Path.Combine(Path.GetTempPath(), "example-host-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(root);
        File.WriteAllText(Path.Combine(root, "ver.txt"), "Sdk-1.2");
        // Face.Run has to come first, because it registers the Host.Face object and
        // AutomationFactory.GetObject throws until that is done.
        var face = Face.Run(root);
        new HostFaceService().StartService(new ApplicationServiceContext());
        try
        {
            using (DownloadServer.Start())
            {
                var host = HostFaceService.Current;
                Console.WriteLine("Version: {0} (SDK build: {1})", host.RawVersion, host.IsSdk);

                var client = DownloadSoapClient.CreateClient();
                Console.WriteLine("Parse: {0}", await client.Parse("auto", url, true));

                var id = Guid.NewGuid();
                Console.WriteLine("Download started: {0}", await client.Start(host.UserFolder + "Temp", id));
                DownloadStatus status;
                do
                {
                    status = await client.QueryStatus(id);
                    Console.WriteLine("Status: {0} {1}%", status.Status, status.Progress);
                } while (status.Status == MediaStatus.Downloading);

                // Quality "normal" with more set to false asks for a single-part proxy.
                var proxy = await client.BeginProxy("auto", url, "normal", false);
                if (proxy.IsOk)
                {
                    proxy.Play();
                    Console.WriteLine("Host plays: {0} {1}", face.PlayingType, face.PlayingUrl);
                    await client.EndProxy(proxy.Id);
                }
                else
                {
                    Console.WriteLine("Proxy error: {0}", proxy.Error);
                }
            }
        }
        finally
        {
            // The service is stopped while the Host.Face object is still registered, before Quit
            // unregisters it.
            HostFaceService.Current.StopService();
            face.Quit();
            Directory.Delete(root, true);
        }
    }
}
