using System;
using System.IO;
using System.Windows;
using Host;
using UIFace;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Every test shares HostFaceService.Current, the running Host.Face and the service's port.
    /// </summary>
    [CollectionDefinition("Host")]
    public class HostCollection
    {
    }

    /// <summary>
    /// The host stand-in running on a fresh root folder with a ver.txt, and HostFaceService started
    /// as Silverlight starts it.
    /// </summary>
    public sealed class HostRun : IDisposable
    {
        public HostRun(string version = "Sdk-1.2")
        {
            Root = Path.Combine(Path.GetTempPath(), "host-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            File.WriteAllText(Path.Combine(Root, "ver.txt"), version);
            Face = Face.Run(Root);
            Service = StartService();
        }

        public string Root { get; private set; }
        public Face Face { get; private set; }
        public HostFaceService Service { get; private set; }

        public static HostFaceService StartService()
        {
            var service = new HostFaceService();
            service.StartService(new ApplicationServiceContext());
            return service;
        }

        public void Dispose()
        {
            Service.StopService();
            Face.Quit();
            Directory.Delete(Root, true);
        }
    }
}
