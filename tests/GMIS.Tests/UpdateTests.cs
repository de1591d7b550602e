/*
 * Tests the update program in three ways: reading a manifest into clsUpdateObject, downloading the
 * manifest and its files through DoUpdateOperation, and comparing two databases. For the download,
 * a loopback listener is set as the process-wide default web proxy, so every request to the
 * manifest's addresses is answered from a dictionary of URL to body. The database test needs a
 * running MariaDB server, whose port comes from GMIS_DB_PORT.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using DoUpdate;
using Xunit;

namespace GMIS.Tests
{
    /// <summary>
    /// The update program (001): manifest, download into GMISUpdate, database comparison.
    /// </summary>
    public class UpdateTests
    {
        /// <summary>
        /// Holds a version, a DATABASE, SERVER and CLIENT section, and four FILES entries with two
        /// under CLIENT. The download test expects update.sql under a Database folder even though
        /// its dest is empty.
        /// </summary>
        const string Manifest =
            "<GMISUPDATE version=\"2.0.1\"><DOWNLOAD_FILES>" +
            "<DATABASE><FILES path=\"http://software.example:82/software/release/db/update.sql\" type=\"sql\" operation=\"run\" dest=\"\" orgname=\"update.sql\"/></DATABASE>" +
            "<SERVER><FILES path=\"http://software.example:82/software/release/server.dll\" type=\"dll\" operation=\"copy\" dest=\"Server\" orgname=\"server.dll\"/></SERVER>" +
            "<CLIENT><FILES path=\"http://software.example:82/software/release/client/GMIS_Client.exe\" type=\"exe\" operation=\"copy\" dest=\"Client\" orgname=\"GMIS_Client.exe\"/>" +
            "<FILES path=\"http://software.example:82/software/release/client/readme.txt\" type=\"txt\" operation=\"copy\" dest=\"Client\" orgname=\"readme.txt\"/></CLIENT>" +
            "</DOWNLOAD_FILES></GMISUPDATE>";

        /// <summary>
        /// LoadXml throws on malformed XML, so a broken literal fails the test here, before any
        /// update code runs.
        /// </summary>
        static XmlDocument Doc(string strXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strXml);
            return doc;
        }

        [Fact]
        public void Manifest_IsRead()
        {
            clsUpdateObject upd = new clsUpdateObject(Doc(Manifest));
            Assert.Equal("2.0.1", upd.Version);
            Assert.Single(upd.DatabaseFiles);
            Assert.Single(upd.ServerFiles);
            Assert.Equal(2, upd.ClientFiles.Count);
            Assert.Equal("update.sql", upd.DatabaseFiles[0].strFileName);
            // Index 1 being readme.txt shows that ClientFiles keep the order of the document.
            Assert.Equal("readme.txt", upd.ClientFiles[1].strFileName);
        }

        [Fact]
        public void Manifest_WithTwoFileSetsOrNoVersion_IsIgnored()
        {
            // This document has two DOWNLOAD_FILES elements, and the test expects an empty Version
            // for it, as for a manifest with no version.
            clsUpdateObject upd = new clsUpdateObject(Doc("<R version=\"1\"><DOWNLOAD_FILES/><X><DOWNLOAD_FILES/></X></R>"));
            Assert.Equal("", upd.Version);
            upd = new clsUpdateObject(Doc(Manifest.Replace(" version=\"2.0.1\"", "")));
            Assert.Equal("", upd.Version);
            // Without a version, no file lists are filled either.
            Assert.Empty(upd.ClientFiles);
        }

        /// <summary>
        /// Answers the code's web addresses from this machine: a proxy on 127.0.0.1 that serves the manifest and its files.
        /// </summary>
        static TcpListener ServeUpdate(Dictionary<string, string> files)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Serves one connection at a time until listener.Stop makes AcceptTcpClient throw, and
            // the empty catch then ends the thread quietly.
            Thread t = new Thread(delegate ()
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (NetworkStream ns = client.GetStream())
                        {
                            StreamReader reader = new StreamReader(ns, Encoding.ASCII);
                            string strRequest = reader.ReadLine();
                            // Skips the header lines up to the blank line that ends them, and any
                            // request body is ignored.
                            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                            string strUrl = strRequest.Split(' ')[1];
                            string strBody;
                            byte[] head;
                            byte[] body = new byte[0];
                            if (files.TryGetValue(strUrl, out strBody))
                            {
                                body = Encoding.UTF8.GetBytes(strBody);
                                // Content-Length counts UTF-8 bytes, so "readme" gives 6, and each
                                // socket closes after a single reply.
                                head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                            }
                            else
                            {
                                // Any URL not in the dictionary gets an empty 404.
                                head = Encoding.ASCII.GetBytes("HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                            }
                            ns.Write(head, 0, head.Length);
                            ns.Write(body, 0, body.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
            // As a background thread it cannot keep the test process alive.
            t.IsBackground = true;
            t.Start();
            return listener;
        }

        [Fact]
        public void GetNowVersion_DownloadsManifestAndAllFiles()
        {
            const string strBase = "http://software.example:82/software/release/";
            Dictionary<string, string> files = new Dictionary<string, string>();
            // Keys must match the requested URLs exactly, or the reply is a 404.
            files[strBase + "gmisupdate.xml"] = Manifest;
            files[strBase + "db/update.sql"] = "-- update";
            files[strBase + "server.dll"] = "server";
            files[strBase + "client/GMIS_Client.exe"] = "client";
            files[strBase + "client/readme.txt"] = "readme";
            TcpListener listener = ServeUpdate(files);
            // The default proxy is static for the whole process, so it is saved and put back in
            // finally, or later requests would go to a stopped listener.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GMISUpdate");
            // Removes files from earlier runs so the checks below see only this download.
            if (Directory.Exists(strDir)) Directory.Delete(strDir, true);
            try
            {
                List<string> lstMsg = new List<string>();
                // The callback gets a progress value and a message, and only the messages are
                // kept.
                DoUpdateOperation op = new DoUpdateOperation("127.0.0.1", delegate (double d, string s) { lstMsg.Add(s); });
                clsUpdateObject upd = op.GetUpdateFiles();
                Assert.NotNull(upd);
                Assert.Equal("2.0.1", upd.Version);
                Assert.Equal("readme", File.ReadAllText(Path.Combine(Path.Combine(strDir, "Client"), "readme.txt")));
                Assert.Equal("-- update", File.ReadAllText(Path.Combine(Path.Combine(strDir, "Database"), "update.sql")));
                Assert.True(File.Exists(Path.Combine(Path.Combine(strDir, "Server"), "server.dll")));
                Assert.Contains("升级版本:2.0.1", lstMsg);
            }
            finally
            {
                // The proxy is restored before the listener stops, and both happen even when an
                // assertion fails.
                WebRequest.DefaultWebProxy = proxy;
                listener.Stop();
            }
        }

        [Fact]
        public void CompareDb_StopsAtSqlServerCatalog_OnMariaDb()
        {
            // Falls back to port 3306 when the variable is unset.
            string strPort = Environment.GetEnvironmentVariable("GMIS_DB_PORT") ?? "3306";
            List<double> lstProgress = new List<double>();
            DoUpdateOperation op = new DoUpdateOperation("127.0.0.1", delegate (double d, string s) { lstProgress.Add(d); });
            // The first statement, "SELECT * FROM sysobjects where xtype = 'R'", has no MariaDB answer.
            Assert.False(op.UpdateDatabase("Data Source=127.0.0.1," + strPort + ";Initial Catalog=GMIS_DATA_TEST;User ID=GMIS_LOGIN;Password=gmis",
                "Data Source=127.0.0.1," + strPort + ";Initial Catalog=GMIS_DATA;User ID=GMIS_LOGIN;Password=gmis"));
            // Exactly two progress reports, 0.45 then 0.8, arrive before UpdateDatabase returns
            // false.
            Assert.Equal(new double[] { 0.45, 0.8 }, lstProgress.ToArray());
        }
    }
}
