/*
 * Tests reach the program only over HTTP, through the static Get and Post helpers. Send turns an
 * error status into an Answer, but a request that gets no response at all still throws
 * WebException. The constructor's polling loop relies on that difference to wait until the
 * listener is up.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

namespace CODLocalAdapter.Tests
{
    /// <summary>
    /// Starts the built CODLocalAdapter.exe (with the stand-in connector beside it) with mono once for
    /// the listener tests, from another working directory and with two KEY entries in its configuration,
    /// and ends it after them. The port is fixed.
    /// </summary>
    public sealed class AdapterFixture : IDisposable
    {
        public const string BaseUrl = "http://localhost:36729/";
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string WorkFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CODLocalAdapter.Tests")).FullName;
        public readonly Process Program;

        public AdapterFixture()
        {
            // Written before the process starts; the HTTP port in it must match the one in
            // BaseUrl.
            File.WriteAllText(Path.Combine(Folder, "CTIConfiguration.xml"), "<CTIConfiguration><HTTPPORT>36729</HTTPPORT>"
                + "<HTTPSPORT>36730</HTTPSPORT><RUNASADMIN>F</RUNASADMIN><ID>BCM</ID><KEY>1234</KEY><KEY>5678</KEY></CTIConfiguration>");
            // The path is quoted so that a folder name with spaces stays one argument to mono. The
            // working directory is WorkFolder, so files the program writes there, such as
            // dialout.log, land in WorkFolder.
            Program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "CODLocalAdapter.exe") + "\"")
            {
                WorkingDirectory = WorkFolder,
                UseShellExecute = false
            });
            // Up to 60 tries, 500 ms apart, so about 30 seconds plus request time. Any HTTP answer
            // ends the wait, because only a request without a response throws here.
            for (int i = 0; i < 60; i++)
            {
                try
                {
                    Get("ctipayload/");
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(500);
                }
            }
            // Ends the started process before reporting the failure, so a program that never
            // answered does not keep running and holding the port.
            Dispose();
            throw new InvalidOperationException("CODLocalAdapter.exe did not answer on " + BaseUrl);
        }

        public void Dispose()
        {
            // Kill throws on a process that has already exited. Waiting up to 10 s lets the port
            // close before the no-listener test expects connections to be refused.
            if (!Program.HasExited)
            {
                Program.Kill();
                Program.WaitForExit(10000);
            }
        }

        /// <summary>GET on the listener; the answer's status, headers and body, also for an error status.</summary>
        public static Answer Get(string pathAndQuery)
        {
            return Send((HttpWebRequest)WebRequest.Create(BaseUrl + pathAndQuery));
        }

        /// <summary>Form-encoded POST to the listener; the answer's body.</summary>
        public static string Post(NameValueCollection form)
        {
            // UploadValues form-encodes the values. Unlike Get, an error status throws
            // WebException here.
            using (var client = new WebClient())
                return Encoding.UTF8.GetString(client.UploadValues(BaseUrl, form));
        }

        private static Answer Send(HttpWebRequest request)
        {
            request.Timeout = 10000;
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                // A status such as 404 arrives as a WebException that carries the response. Using
                // that response lets tests check the status and body. A connection failure has no
                // response and falls through as an exception.
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return new Answer { Status = response.StatusCode, Headers = response.Headers, ContentType = response.ContentType, Body = reader.ReadToEnd() };
        }

        public class Answer
        {
            public HttpStatusCode Status;
            public WebHeaderCollection Headers;
            public string ContentType;
            public string Body;
        }
    }

    /// <summary>
    /// xUnit creates one AdapterFixture for all classes in this collection and runs their tests one
    /// at a time.
    /// </summary>
    [CollectionDefinition("adapter")]
    public class AdapterCollection : ICollectionFixture<AdapterFixture>
    {
    }
}
