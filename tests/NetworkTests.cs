/*
 * Runs the game's HTTP client against a real HttpListener on the loopback interface and checks the
 * results while a GameLoop pumps frames. FreePort picks a port and Serve answers on it from a
 * background thread. So requests and replies cross threads, and the shared lists are locked. The
 * tests check three things: queued requests go out one at a time and answer on the main thread; a
 * refused connection is retried and then reported as failed; Lua's AssetsManager downloads the
 * files listed on the asset server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LuaInterface;
using TalveNia.Framework;
using TalveNia.HttpLib;
using UnityEngine;
using Xunit;

public class NetworkTests
{
    /// <summary>
    /// Binding to port 0 makes the OS assign a free port, which is read back and released so a
    /// server can bind it.
    /// </summary>
    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    /// <summary>Starts a server on the address that answers each request with the body the handler gives
    /// (null: 404), with Content-Length unless the handler chose chunked encoding.</summary>
    static HttpListener Serve(string url, Func<HttpListenerContext, string> answer)
    {
        HttpListener server = new HttpListener();
        server.Prefixes.Add(url);
        server.Start();
        new Thread(() =>
        {
            while (true)
            {
                HttpListenerContext c;
                // Stopping or disposing the listener makes GetContext throw, which ends the thread
                // when the using block closes the server.
                try { c = server.GetContext(); } catch { return; }
                string body = answer(c);
                byte[] reply = Encoding.UTF8.GetBytes(body ?? "");
                c.Response.StatusCode = body == null ? 404 : 200;
                // A chunked reply goes out with no length, so the client must read to the end of
                // the stream.
                if (!c.Response.SendChunked) { c.Response.ContentLength64 = reply.Length; }
                c.Response.OutputStream.Write(reply, 0, reply.Length);
                c.Response.Close();
            }
        }) { IsBackground = true }.Start();
        return server;
    }

    [Fact]
    public void QueuedGetAndPostRunOneAfterTheOtherAndAnswerOnTheMainThread()
    {
        string url = "http://127.0.0.1:" + FreePort() + "/";
        List<string> seen = new List<string>();
        using (Serve(url, c =>
        {
            string body = new StreamReader(c.Request.InputStream).ReadToEnd();
            // The handler runs on the listener thread while the test reads seen from the main
            // thread, so both sides lock it.
            lock (seen) { seen.Add(c.Request.HttpMethod + c.Request.Url.AbsolutePath + body); }
            // The POST's reply comes chunked, with no Content-Length.
            c.Response.SendChunked = c.Request.HttpMethod == "POST";
            return "re:" + c.Request.Url.AbsolutePath + body;
        }))
        using (GameLoop game = new GameLoop())
        {

            int main = Environment.CurrentManagedThreadId;
            List<string> replies = new List<string>();
            // Each reply notes how many requests the server had seen and whether it came on the main thread.
            Action<byte[]> done = b => { lock (seen) { replies.Add(Encoding.UTF8.GetString(b) + seen.Count + (Environment.CurrentManagedThreadId == main)); } };
            AppFacade.Net.Http.Get(url + "a", done);
            AppFacade.Net.Http.Get(url + "dropped", done);
            // Clear drops the queued "dropped" GET but not the GET to /a that is already under
            // way, which is why seen ends with only two requests.
            AppFacade.Net.Clear();
            AppFacade.Net.Http.Post(url + "b", Encoding.UTF8.GetBytes("ping"), done);
            // The client reports itself busy as soon as a request is queued, before any frame has
            // run.
            Assert.True(AppFacade.Net.Http.IsConnectOccupied);
            game.RunUntil(() => replies.Count == 2);
            // A count of 1 in a's reply shows the POST did not reach the server until a's reply
            // had been handled.
            Assert.Equal(new[] { "re:/a1True", "re:/bping2True" }, replies);
            Assert.Equal(new[] { "GET/a", "POST/bping" }, seen);
            Assert.False(AppFacade.Net.Http.IsConnectOccupied);

            // AssetsManager downloads through the same library.
            string text = null;
            AppFacade.Assets.DownLoadText(url + "t", t => text = t);
            game.RunUntil(() => text != null);
            Assert.Equal("re:/t", text);
        }
    }

    [Fact]
    public void RefusedConnectionIsRetriedThenReportedAsFailure()
    {
        int attempts = 0;
        // ConnectFailed is static and fires once per failed attempt, so the count covers every
        // retry; the finally block removes the handler so later tests are not counted.
        Request.ConnectionIssue count = ex => Interlocked.Increment(ref attempts);
        Request.ConnectFailed += count;
        try
        {
            using (GameLoop game = new GameLoop())
            {
                Exception failed = null;
                bool answered = false;
                AppFacade.Net.Http.OnConnectFailed = ex => failed = ex;
                // Nothing listens on the fresh port, so every attempt is refused.
                AppFacade.Net.Http.Get("http://127.0.0.1:" + FreePort() + "/", b => answered = true);
                game.RunUntil(() => failed != null);
                // Five attempts are made in total before the failure goes to OnConnectFailed with
                // the last WebException, and the reply callback never runs.
                Assert.Equal(5, attempts);
                Assert.IsType<WebException>(failed);
                Assert.False(answered);
                Assert.False(AppFacade.Net.Http.IsConnectOccupied);
            }
        }
        finally { Request.ConnectFailed -= count; }
    }

    [Fact]
    public void LuaDownloadsTheFilesListedOnTheSettingsServer()
    {
        Dictionary<string, string> files = new Dictionary<string, string> { { "/a.bin", "A" }, { "/sub/b.bin", "BB" } };
        string dir = Application.persistentDataPath;
        // The old files are deleted first, so the read-back at the end proves they were downloaded
        // fresh.
        File.Delete(Path.Combine(dir, "a.bin"));
        if (Directory.Exists(Path.Combine(dir, "sub"))) { Directory.Delete(Path.Combine(dir, "sub"), true); }
        using (Serve("http://" + StartUpConstValue.AssetServerIp + ":" + StartUpConstValue.AssetServerPoint + "/", c =>
        {
            string body;
            // Paths missing from the dictionary return null, which Serve answers with 404; the
            // lock matters because the test adds files.txt later from the main thread.
            lock (files) { files.TryGetValue(c.Request.Url.AbsolutePath, out body); }
            return body;
        }))
        using (GameLoop game = new GameLoop())
        {

            game.RunUntil(() => AppFacade.Lua.State != null);
            LuaState lua = AppFacade.Lua.State;
            const string download = "assets = TalveNia.Framework.AssetsManager.New() assets:DownloadAllAssetbundles()";
            // No file list on the server: the failure is reported, not a finished download.
            lua.DoString(download);
            game.RunUntil(() => !(bool)lua.DoStringResult("return assets.IsDownloading"));
            Assert.Equal(0.0, (double)lua.DoStringResult("return assets.DownloadProgress"));
            Assert.Contains("<AssetsManager> download failed: files.txt", game.Log);

            // The list holds one path per line; sub/b.bin is saved under a matching subdirectory
            // of persistentDataPath.
            lock (files) { files["/files.txt"] = "a.bin\nsub/b.bin\n"; }
            lua.DoString(download);
            game.RunUntil(() => !(bool)lua.DoStringResult("return assets.IsDownloading"));
            Assert.Equal(1.0, (double)lua.DoStringResult("return assets.DownloadProgress"));
            Assert.Equal("A", File.ReadAllText(Path.Combine(dir, "a.bin")));
            Assert.Equal("BB", File.ReadAllText(Path.Combine(dir, "sub/b.bin")));
        }
    }
}
