/*
 * Tests HostFaceService, the application service that links the front end with the host face.
 * Events raised by the host must reach the service's handlers, and commands and property setters
 * must reach the host. When no host runs, the service falls back to fixed values. The tests also
 * check that version facts are read from ver.txt and that the service builds local and remote
 * service endpoints.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.Windows;
using UIFace;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these tests never overlap with the
    /// other tests that use HostFaceService.Current and the host.
    /// </summary>
    [Collection("Host")]
    public class HostFaceServiceTests
    {
        [Fact]
        public void HostEventsReachTheirHandlers()
        {
            // Disposing the run stops the service, quits the face and deletes the root folder.
            using (var host = new HostRun())
            {
                var service = host.Service;
                var seen = new List<string>();
                service.OnPlayUri += uri => seen.Add("play " + uri);
                service.OnProgress += (pos, len) => seen.Add("progress " + pos + "/" + len);
                service.OnMediaSize += (w, h) => seen.Add("size " + w + "x" + h);
                service.OnMediaLengthChanged += len => seen.Add("length " + len);
                service.OnPlayerStart += capacity => seen.Add("start " + capacity);
                service.OnPlayOver += over => seen.Add("over " + over);
                service.PropertyChanged += (sender, e) => seen.Add("changed " + e.PropertyName);

                // Each face call should produce exactly one entry, in the order the calls were
                // made. NotifyPropertyChanged with an empty name produces none, so "changed
                // Volume" is the only property entry.
                host.Face.Drop("file:///media/a.mp4");
                host.Face.MoveOn(12.5, 90);
                host.Face.ShowMediaSize(640, 480);
                host.Face.ShowMediaLength(90);
                host.Face.Play("file", "a.mp4", 0, 90);
                host.Face.Stop();
                host.Face.NotifyPropertyChanged("");
                host.Face.NotifyPropertyChanged("Volume");

                Assert.True(service.IsInHost);
                Assert.Same(service, HostFaceService.Current);
                Assert.Equal(new[]
                    {
                        "play file:///media/a.mp4", "progress 12.5/90", "size 640x480", "length 90",
                        "start Resume", "over True", "changed Volume"
                    }, seen);
            }
        }

        [Fact]
        public void WithoutHostEveryCallFallsBack()
        {
            // No HostRun is created here, so the service starts with no host to talk to.
            var service = HostRun.StartService();
            var capacities = new List<PlayerCapacity>();
            var overs = new List<bool>();
            service.OnPlayerStart += capacities.Add;
            service.OnPlayOver += overs.Add;

            // Even without a host, Play still raises OnPlayerStart with Resume and Stop still
            // raises OnPlayOver with true. Setting FullScreen and maximizing are ignored, since
            // both read back false.
            service.Play("hcfile", "\"a\"", -1, -1);
            service.Stop();
            service.FullScreen = true;
            service.SysCommand(SysCommand.Maximize);

            Assert.False(service.IsInHost);
            Assert.Equal(new[] { PlayerCapacity.Resume }, capacities);
            Assert.Equal(new[] { true }, overs);
            Assert.False(service.FullScreen);
            Assert.False(service.IsWinMax);
            // Without a host, Log answers false and IsValid answers true. RootFolder,
            // MachineIdReal and ScreenWidth return the fixed values shown, and BrowseFolder
            // returns null.
            Assert.False(service.Log("{0}", 1));
            Assert.True(service.IsValid());
            Assert.Equal(@"O:\Work\Source\Debug\", service.RootFolder);
            Assert.Equal(new Guid("442FEF7E-29A2-4682-004F-8601684CE000"), service.MachineIdReal);
            Assert.Equal(1024L, service.ScreenWidth);
            Assert.Null(service.BrowseFolder());
        }

        [Fact]
        public void HostCommandsAndStateGoToTheHost()
        {
            using (var host = new HostRun())
            {
                var service = host.Service;
                service.SetTitle("title");
                service.SysCommand(SysCommand.Maximize);
                service.FullScreen = true;
                service.IsTopMost = true;
                service.IsMute = true;
                service.Volume = 70;
                service.Pause = true;
                // Sizes are truncated, not rounded: 640.9 becomes 640 and 480.5 becomes 480.
                service.SetViewSize(640.9, 480.5);
                // The rect reaches the face as left, top, right and bottom, each truncated. For
                // example, 10.7 and 20.2 become 10 and 20, and the right edge 10.7+100 and the
                // bottom edge 20.2+50 become 110 and 70.
                service.SetContentRect(new Rect(10.7, 20.2, 100, 50));
                service.VisitUrl("http://a.example/");
                service.Seek(30, 90);

                Assert.Equal("title", host.Face.Title);
                Assert.True(service.IsWinMax);
                Assert.True(service.FullScreen && service.IsTopMost && service.IsMute && service.Pause);
                Assert.Equal(70, service.Volume);
                Assert.Equal(new[] { 640L, 480L }, new[] { host.Face.ViewWidth, host.Face.ViewHeight });
                Assert.Equal(new[] { 10, 20, 110, 70 }, host.Face.ContentRect);
                Assert.Equal("http://a.example/", host.Face.VisitedUrl);
                Assert.Equal(30, host.Face.Position);
                // Restore clears IsWinMax, and Close sets the face's WindowState to "Closed".
                service.SysCommand(SysCommand.Restore);
                Assert.False(service.IsWinMax);
                service.SysCommand(SysCommand.Close);
                Assert.Equal("Closed", host.Face.WindowState);

                // With a host, RootFolder is the run's root plus a trailing separator, and
                // CommonFolder lies inside it. Log answers true and IsValid answers false, the
                // opposite of the hostless case.
                Assert.Equal(host.Root + Path.DirectorySeparatorChar, service.RootFolder);
                Assert.StartsWith(service.RootFolder, service.CommonFolder);
                Assert.EndsWith(Path.DirectorySeparatorChar.ToString(), service.UserFolder);
                Assert.Equal(Environment.GetLogicalDrives(), service.LogicalDrives);
                Assert.Contains(service.SysDrive, service.LogicalDrives);
                Assert.True(service.GetAvailableSpace(service.SysDrive) > 0);
                Assert.False(service.WithPlayer());
                Assert.True(service.Log("{0} {1}", "log", "line"));
                Assert.False(service.IsValid());
            }
        }

        /// <summary>
        /// A case-insensitive "Sdk-" prefix sets IsSdk and is dropped from RawVersion. "Beta-1.2"
        /// also yields "1.2", but IsSdk stays false. "Sdk-1-2", which has two dashes, yields "__"
        /// as listed.
        /// </summary>
        [Theory]
        [InlineData("Sdk-1.2", "1.2", true)]
        [InlineData("sdk-2.0", "2.0", true)]
        [InlineData("1.2", "1.2", false)]
        [InlineData("Beta-1.2", "1.2", false)]
        [InlineData("Sdk-1-2", "__", true)]
        public void VersionComesFromVerTxt(string text, string raw, bool isSdk)
        {
            using (var host = new HostRun(text))
            {
                Assert.Equal(text, host.Service.Version);
                Assert.Equal(raw, host.Service.RawVersion);
                Assert.Equal(isSdk, host.Service.IsSdk);
                // MachineIdReal is the face's MachineId string parsed as a Guid.
                Assert.Equal(Guid.Parse(host.Face.MachineId), host.Service.MachineIdReal);
            }
        }

        [Fact]
        public void EndpointsAreLocalOrRemoteWithTheMachineHeader()
        {
            using (var host = new HostRun())
            {
                var service = host.Service;
                Assert.Equal(new Uri("http://127.0.0.1:9575/Download.asmx"), service.GetLocalServiceEndpoint("Download").Uri);

                // A remote endpoint is WebRoot + "Svc/<name>.svc". Passing true adds exactly one
                // header, "Machine", that carries MachineIdReal, and passing false adds no
                // headers.
                var remote = service.GetRemoteServiceEndPoint("User", true);
                Assert.Equal(new Uri(HostFaceService.WebRoot + "Svc/User.svc"), remote.Uri);
                var header = remote.Headers.Single();
                Assert.Equal("Machine", header.Name);
                Assert.Equal(service.MachineIdReal, header.GetValue<Guid>());

                Assert.Empty(service.GetRemoteServiceEndPoint("User", false).Headers);
            }
        }
    }
}
