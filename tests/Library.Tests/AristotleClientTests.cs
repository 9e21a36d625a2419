/*
 * Runs ServiceClient against a local HTTP listener. A call expression on ICalculator becomes a
 * request to the method's name under the service URL, with the arguments as a JSON object named by
 * parameter. The reply body is parsed as the result. The synchronous path, the callback path and
 * the error for a reply that is not JSON are each checked.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Aristotle.Client;
using Xunit;

public interface ICalculator { double Add(double x, double y); }

public class AristotleClientTests
{
    // Answers each request with the given body and keeps what the client sent.
    class Server : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public string Url, Reply, Path, ContentType, Body;
        public Server(string reply)
        {
            Reply = reply;
            // Binding to port 0 lets the operating system choose a free port, which is then
            // released for HttpListener to use.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/api";
            // HttpListener prefixes must end in a slash, and the root prefix admits the client's
            // /api/Add path.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    // Each request overwrites Path, ContentType and Body, so they describe only
                    // the latest call. Closing the listener makes GetContext throw, which ends the
                    // loop and the thread.
                    while (true)
                    {
                        var context = listener.GetContext();
                        Path = context.Request.Url.AbsolutePath;
                        ContentType = context.Request.ContentType;
                        using (var reader = new StreamReader(context.Request.InputStream)) Body = reader.ReadToEnd();
                        // Disposing the writer closes the response stream, which sends the reply
                        // to the client.
                        using (var writer = new StreamWriter(context.Response.OutputStream)) writer.Write(Reply);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }
        public void Dispose() { listener.Close(); }
    }

    [Fact]
    public void TypedInvokeAndAsyncInvokeSendTheCallAndParseTheReply()
    {
        using (var server = new Server("5.5"))
        {
            var client = new ServiceClient<ICalculator>(server.Url);
            Assert.Equal(5.5, client.Invoke(c => c.Add(2, 3.5)));
            Assert.Equal("/api/Add", server.Path);
            Assert.Equal("application/manifold+json", server.ContentType);
            Assert.Equal("{\"x\":2.0,\"y\":3.5}", server.Body);

            // Reply is read anew for each request, so this changes only the next answer.
            server.Reply = "7.0";
            double result = 0;
            Exception error = null;
            var done = new ManualResetEventSlim();
            // x is a captured local rather than a constant, so the client must evaluate it when it
            // builds the body, which then reads 4.0.
            var x = 4.0;
            client.AsyncInvoke(c => c.Add(x, 3), r => { result = r; done.Set(); }, e => { error = e; done.Set(); });
            // The callbacks come back on another thread. The ten-second wait keeps the test from
            // hanging if neither callback fires.
            Assert.True(done.Wait(10000));
            Assert.Null(error);
            Assert.Equal(7.0, result);
            Assert.Equal("{\"x\":4.0,\"y\":3.0}", server.Body);
        }
    }

    [Fact]
    public void AReplyThatIsNotJsonRaisesTheParseError()
    {
        using (var server = new Server("<html>down</html>"))
        {
            var error = Assert.Throws<Exception>(() => new ServiceClient<ICalculator>(server.Url).Invoke(c => c.Add(1, 1)));
            // The message puts the raw reply after a fixed prefix and a blank line. The inner
            // exception keeps the parser's own error.
            Assert.Equal("Could not parse JSON:\n\n<html>down</html>", error.Message);
            Assert.NotNull(error.InnerException);
        }
    }
}
