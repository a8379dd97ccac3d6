/*
 * Tests Query, which sends GET or POST requests that carry their values in Z- headers, and also
 * tests BindingCollection's seal. AnswerOnce serves exactly one request on a loopback port chosen
 * by LoopbackUri. It returns what was sent so each test can check the method, the headers and the
 * body. A HostRun is active in both Query tests, and its machine id and ver.txt text appear as the
 * Z-Machine and Z-Ver headers. Failed requests return null unless true is passed to Get, in which
 * case a WebException is thrown.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using UIHelper.Markup;
using UIHelper.Model;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class QueryTests
    {
        /// <summary>
        /// Answers one request on a loopback port with the given status, and hands back its method,
        /// headers and body.
        /// </summary>
        private static async Task<Tuple<string, NameValueCollection, string>> AnswerOnce(Uri uri, HttpStatusCode status, Func<Task<string>> query, Action<string> check)
        {
            using (var listener = new HttpListener())
            {
                // The prefix keeps only the scheme, host and port of the uri plus "/", so the
                // listener catches the request whatever its path.
                listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
                listener.Start();
                // The query starts after the listener is running, so its request is not refused,
                // and it is awaited only after the answer is written.
                var answered = query();
                var context = await listener.GetContextAsync();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                context.Response.StatusCode = (int)status;
                // Disposing the writer closes the output stream, which ends the response so the
                // pending query can complete.
                using (var writer = new StreamWriter(context.Response.OutputStream))
                    writer.Write("answer");
                check(await answered);
                return Tuple.Create(context.Request.HttpMethod, context.Request.Headers, body);
            }
        }

        private static Uri LoopbackUri()
        {
            // Port 0 lets the system pick a free port, which is released at once so the
            // HttpListener can take it.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return new Uri("http://127.0.0.1:" + port + "/Svc/Info.ashx");
        }

        [Fact]
        public async Task GetSendsTheZHeaders()
        {
            using (var host = new HostRun())
            {
                var uri = LoopbackUri();
                var query = new Query(uri);
                // Each value is sent in a "Z-<name>" header, tagged by its type as "?str=",
                // "?bool=" or "?int=". The string's text appears encoded as the assertion shows,
                // and a null string adds no header at all.
                query.AddInfo("Name", "视频 hi");
                query.AddInfo("Flag", true);
                query.AddInfo("Count", 3);
                query.AddInfo("Missing", (string)null);

                var sent = await AnswerOnce(uri, HttpStatusCode.OK, () => query.Get(), answer => Assert.Equal("answer", answer));

                Assert.Equal("GET", sent.Item1);
                Assert.Equal("?str=6KeG6aKRIGhp", sent.Item2["Z-Name"]);
                Assert.Equal("?bool=true", sent.Item2["Z-Flag"]);
                Assert.Equal("?int=3", sent.Item2["Z-Count"]);
                Assert.Null(sent.Item2["Z-Missing"]);
                Assert.Equal(host.Face.MachineId, sent.Item2["Z-Machine"]);
                Assert.Equal("Sdk-1.2", sent.Item2["Z-Ver"]);
            }
        }

        [Fact]
        public async Task PostSendsItsBodyAndFailuresFollowEnableException()
        {
            using (new HostRun())
            {
                var uri = LoopbackUri();
                var query = new Query(uri);
                // AddPost turns the request into a POST. The header "Z-Data" then reads
                // "?call=post" and the value travels as the raw body.
                query.AddPost("Data", "{\"a\":1}");

                var sent = await AnswerOnce(uri, HttpStatusCode.OK, () => query.Get(), answer => Assert.Equal("answer", answer));
                Assert.Equal("POST", sent.Item1);
                Assert.Equal("?call=post", sent.Item2["Z-Data"]);
                Assert.Equal("{\"a\":1}", sent.Item3);

                // When the server answers 500, Get() returns null, while Get(true) throws a
                // WebException. Its message stands in as the answer that the check receives.
                await AnswerOnce(uri, HttpStatusCode.InternalServerError, () => new Query(uri).Get(), Assert.Null);
                await AnswerOnce(uri, HttpStatusCode.InternalServerError, async () =>
                    {
                        var error = await Assert.ThrowsAsync<WebException>(() => new Query(uri).Get(true));
                        return error.Message;
                    }, Assert.NotNull);
            }
        }

        [Fact]
        public void SealedBindingCollectionRefusesChanges()
        {
            var bindings = new BindingCollection { "a" };
            // After Seal, Add, the indexer setter and Clear all throw InvalidOperationException,
            // and the contents stay as they were.
            bindings.Seal();
            Assert.Throws<InvalidOperationException>(() => bindings.Add("b"));
            Assert.Throws<InvalidOperationException>(() => bindings[0] = "b");
            Assert.Throws<InvalidOperationException>(() => bindings.Clear());
            Assert.Equal(new object[] { "a" }, bindings);
        }
    }
}
