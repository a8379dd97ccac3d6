/*
 * Drives the download-service SOAP client against a local DownloadServer, with a HostRun supplying
 * the root folder and the host face. xUnit builds a new instance for every test, so each test gets
 * its own host, server and client, and Dispose tears them down. The tests walk a download through
 * start, status polling, pause and stop. They check the JSON shapes that Parse, Search and the
 * other text operations return, including the error JSON on refused input and on an unreachable
 * server. They also cover the parser version bump, the operations that answer only through
 * Completed events, and proxy results that play in the host face.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using DownloadService;
using UIHelper.SvcDownload;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The download-service client as the front end makes it, against the service stand-in.
    /// </summary>
    [Collection("Host")]
    public sealed class DownloadClientTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in the order written, so the host and its root folder exist
        /// before the server starts and the client is created.
        /// </summary>
        private readonly HostRun _host = new HostRun();
        private readonly DownloadServer _server = DownloadServer.Start();
        private readonly DownloadSoapClient _client = DownloadSoapClient.CreateClient();

        /// <summary>
        /// The server goes down before the host, which is the reverse of the order in which they
        /// were created.
        /// </summary>
        public void Dispose()
        {
            _server.Dispose();
            _host.Dispose();
        }

        [Fact]
        public async Task DownloadRunsUntilOkAndStops()
        {
            var id = Guid.NewGuid();
            Assert.True(await _client.SetProxy("127.0.0.1", 8080, "user", "secret"));
            // Start answers true and writes a file named "<id>.task" into the folder it is given.
            Assert.True(await _client.Start(Path.Combine(_host.Root, "temp"), id));
            Assert.True(File.Exists(Path.Combine(_host.Root, "temp", id + ".task")));

            DownloadStatus status;
            int queries = 0;
            // Polling stops once the status leaves Downloading, or after 10 queries, so a download
            // stuck in Downloading cannot loop forever. The asserts below then fail instead.
            do
            {
                status = await _client.QueryStatus(id);
                Assert.Equal(id, status.Id);
                queries++;
            } while (status.Status == MediaStatus.Downloading && queries < 10);
            Assert.Equal(MediaStatus.Ok, status.Status);
            Assert.Equal(100, status.Progress);

            Assert.True(await _client.Stop(id));
            Assert.True(await _client.StopAll());
        }

        [Fact]
        public async Task StoppedDownloadPausesAndUnknownOnesHaveNoStatus()
        {
            var id = Guid.NewGuid();
            Assert.True(await _client.Start(Path.Combine(_host.Root, "temp"), id));
            // The first query after Start reports 25. Stopping turns the status to Pause and keeps
            // that progress.
            Assert.Equal(25, (await _client.QueryStatus(id)).Progress);
            await _client.Stop(id);
            var paused = await _client.QueryStatus(id);
            Assert.Equal(MediaStatus.Pause, paused.Status);
            Assert.Equal(25, paused.Progress);

            // An id that was never started gets null rather than a status.
            Assert.Null(await _client.QueryStatus(Guid.NewGuid()));
            // ver.txt is a file, so no temp folder can be made beneath it, and Start answers
            // false.
            var file = Path.Combine(_host.Root, "ver.txt");
            Assert.False(await _client.Start(Path.Combine(file, "temp"), Guid.NewGuid()));
        }

        [Fact]
        public void StatusOfBadTextIsNull()
        {
            // Text that is not JSON parses to null. The numeric status 101 maps to Merging, and a
            // fractional Progress such as 99.5 is accepted.
            Assert.Null(DownloadStatus.Parse("not json"));
            Assert.Equal(MediaStatus.Merging, DownloadStatus.Parse("{\"Status\":101,\"Progress\":99.5}").Status);
        }

        [Fact]
        public async Task ParseAndSearchAnswerJson()
        {
            var parsed = JsonDocument.Parse(await _client.Parse("site", "http://video.example/v/1.html", true)).RootElement;
            Assert.Equal("http://video.example/v/1.html", parsed.GetProperty("url").GetString());
            // The bool argument comes back in the JSON as the string "true", not as a JSON
            // boolean.
            Assert.Equal("true", parsed.GetProperty("videoOnly").GetString());
            // Both calls start before either is awaited, and each answer still carries its own
            // URL, so overlapping calls do not mix up their answers.
            var first = _client.Parse("site", "http://video.example/v/1.html", false);
            var second = _client.Parse("site", "http://video.example/v/2.html", false);
            Assert.Contains("v/1.html", await first);
            Assert.Contains("v/2.html", await second);

            var down = JsonDocument.Parse(await _client.ParseDown("site", "http://video.example/v/1.html", "high")).RootElement;
            Assert.Equal("high", down.GetProperty("label").GetString());
            var found = JsonDocument.Parse(await _client.Search("site", "name", 0, 20)).RootElement;
            Assert.Equal("name", found.GetProperty("input").GetString());
            Assert.Contains("agent", await _client.AgentList("agent"));
            Assert.Contains("worker", await _client.AgentEpisode("agent", "worker", "http://video.example/e/2.html"));
        }

        [Fact]
        public async Task EmptyOrFailedAnswersBecomeTheClientsJsonError()
        {
            // An empty search input gives JSON with an "error" member but no "detail".
            var empty = JsonDocument.Parse(await _client.Search("site", "", 0, 20)).RootElement;
            Assert.True(empty.TryGetProperty("error", out _));
            Assert.False(empty.TryGetProperty("detail", out _));

            // A relative URL makes Parse answer with error JSON whose detail names the URL.
            // ParseDown answers null for the same URL.
            var refused = JsonDocument.Parse(await _client.Parse("site", "not/absolute", false)).RootElement;
            Assert.Contains("not/absolute", refused.GetProperty("detail").GetString());
            Assert.Null(await _client.ParseDown("site", "not/absolute", "high"));

            // With the server stopped, freshly made clients still answer Parse and Search with
            // error JSON that has a detail, and Start answers false.
            _server.Dispose();
            var unreachable = JsonDocument.Parse(await DownloadSoapClient.CreateClient().Parse("site", "http://video.example/", false)).RootElement;
            Assert.True(unreachable.TryGetProperty("error", out _));
            Assert.True(unreachable.TryGetProperty("detail", out _));
            var unsearched = JsonDocument.Parse(await DownloadSoapClient.CreateClient().Search("site", "name", 0, 20)).RootElement;
            Assert.True(unsearched.TryGetProperty("detail", out _));
            Assert.False(await DownloadSoapClient.CreateClient().Start(_host.Root, Guid.NewGuid()));
        }

        [Fact]
        public async Task ParserUpdateMovesTheVersionOn()
        {
            // ReadVersion must report a different value after PreParserUpdate and PostParserUpdate
            // have both answered true.
            var before = await _client.ReadVersion("site");
            Assert.True(await _client.PreParserUpdate());
            Assert.True(await _client.PostParserUpdate());
            Assert.NotEqual(before, await _client.ReadVersion("site"));
        }

        [Fact]
        public async Task EventOnlyOperationsRaiseTheirCompletedEvents()
        {
            // Each TaskCompletionSource is completed by its operation's Completed event. The
            // handlers are attached before the calls start, so no completion can be missed.
            var info = new TaskCompletionSource<string>();
            var adjusted = new TaskCompletionSource<string>();
            var down = new TaskCompletionSource<string>();
            var added = new TaskCompletionSource<Exception>();
            _client.LocalParseInfoCompleted += (s, e) => info.SetResult(e.Result);
            _client.LocalParseDownCompleted += (s, e) => down.SetResult(e.Result);
            _client.LocalParseAdjustCompleted += (s, e) => adjusted.SetResult(e.Result);
            _client.AddUrlCompleted += (s, e) => added.SetResult(e.Error);

            _client.LocalParseInfoAsync("site", "127.0.0.1", "", "http://video.example/v/1.html");
            _client.LocalParseDownAsync("site", "127.0.0.1", "", "http://video.example/v/1.html", "high", 0, 3);
            _client.LocalParseAdjustAsync("site", "127.0.0.1", "", "data", 1, 2);
            _client.AddUrlAsync("http://video.example/v/1.html");

            Assert.Contains("127.0.0.1", await info.Task);
            // The last argument, 3, comes back in the JSON as the string "end":"3".
            Assert.Contains("\"end\":\"3\"", await down.Task);
            Assert.Contains("data", await adjusted.Task);
            // A null Error in AddUrl's event means the call succeeded.
            Assert.Null(await added.Task);
        }

        [Fact]
        public async Task ProxyPlaysItsUrlsInTheHost()
        {
            var result = await _client.BeginProxy("site", "http://video.example/v/1.html", "normal", false);
            Assert.True(result.IsOk);
            Assert.Equal("video.example", result.Name);
            // Play hands the host face the type "hcfile" and the first URL wrapped in double
            // quotes.
            result.Play();
            Assert.Equal("hcfile", _host.Face.PlayingType);
            Assert.Equal("\"" + result.Urls[0].Value + "\"", _host.Face.PlayingUrl);

            // With true as the last argument, the result holds several URLs. Play sends each one
            // quoted, prefixed with "#60$", and separated by a space.
            var parts = await _client.BeginProxy("site", "http://video.example/v/2.html", "normal", true);
            parts.Play();
            Assert.Equal(string.Format("\"#60${0}\" \"#60${1}\"", parts.Urls[0].Value, parts.Urls[1].Value), _host.Face.PlayingUrl);

            // Switching the source keeps the proxy's Id and makes "high" the current source. Once
            // EndProxy has returned that Id, switching the same URL fails, and BeginProxy also
            // fails for a relative URL.
            var high = await _client.SwitchProxySource("http://video.example/v/1.html", "high");
            Assert.Equal(result.Id, high.Id);
            Assert.Equal("high", high.Current);
            Assert.Equal(result.Id, await _client.EndProxy(result.Id));
            Assert.False((await _client.SwitchProxySource("http://video.example/v/1.html", "high")).IsOk);
            Assert.False((await _client.BeginProxy("site", "not/absolute", "normal", false)).IsOk);
        }
    }
}
