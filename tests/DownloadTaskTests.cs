/*
 * Runs each download task end to end against a local archive stub and checks the messages it
 * raises and the MetaStock text files it writes. The xUnit class fixture starts the stub once for
 * the test class, while each test gets its own empty temporary folder. As the window does, each
 * test stores a link format in the registry before it builds a task. It then drives the task
 * through Run, which blocks until OnComplete or fails after thirty seconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NSEEOD_downloader.Tasks;
using Xunit;

namespace NSEEOD_downloader.Tests
{
    /// <summary>
    /// Starts stubs/archive_server.py on a free loopback port for the tests.
    /// </summary>
    public class ArchiveStub : IDisposable
    {
        public readonly Process Server;
        public readonly string Url;

        public ArchiveStub()
        {
            // The script is found four folders above the folder that holds the test binaries.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/archive_server.py");
            // The trailing 0 is handed to the script, and the address actually in use is read back
            // from the script's first output line.
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.GetFullPath(script) + "\" 0");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Server = Process.Start(info);
            // The stub prints "Serving on http://127.0.0.1:PORT/" once it listens.
            Url = Server.StandardOutput.ReadLine().Split(' ')[2];
        }

        public void Dispose()
        {
            // Runs once, after the last test of the class, and ends the stub process.
            Server.Kill();
        }
    }

    public class DownloadTaskTests : IClassFixture<ArchiveStub>
    {
        readonly ArchiveStub stub;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes into a fresh folder
        /// named by a new GUID.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public DownloadTaskTests(ArchiveStub stub)
        {
            this.stub = stub;
            Directory.CreateDirectory(dir);
        }

        static DownloadTask NewTask(string setting, string link)
        {
            Application.UserAppDataRegistry.SetValue(setting, link);
            return setting == NSEEODTask.SETTINGS_PARSELINK ? (DownloadTask)new NSEEODTask() : new NSEFOEODTask();
        }

        /// <summary>
        /// Runs the chain as the window does and hands back its messages once OnComplete is raised.
        /// </summary>
        List<string> Run(DownloadTask task, int firstDay, int lastDay, bool cancel = false)
        {
            List<string> messages = new List<string>();
            ManualResetEventSlim done = new ManualResetEventSlim();
            task.DownloadDir = dir;
            // The lock keeps an addition from overlapping other access to the list if the task
            // raises events from another thread.
            task.OnNewMessage += (s, e) => { lock (messages) messages.Add((string)s); };
            task.OnComplete += (s, e) => done.Set();
            task.Download(new DateTime(2010, 1, firstDay), new DateTime(2010, 1, lastDay));
            if (cancel)
            {
                // This relies on Download returning before its work ends, so the request is still
                // open when it is cancelled.
                task.CancelAsync();
            }
            // Wait returns false after 30000 ms without a signal, which fails the test instead of
            // leaving it hanging.
            Assert.True(done.Wait(30000), "OnComplete was not raised");
            return messages;
        }

        string[] Written(string name)
        {
            return File.ReadAllLines(Path.Combine(dir, name));
        }

        [Fact]
        public void EquityRangeWritesEachTradingDayAndSkipsTheWeekend()
        {
            // For 4 January 2010 the format yields
            // content/historical/EQUITIES/2010/JAN/cm04JAN2010bhav.csv.zip, with {1} filled in as
            // JAN.
            List<string> messages = Run(NewTask(NSEEODTask.SETTINGS_PARSELINK,
                stub.Url + "content/historical/EQUITIES/{0:yyyy}/{1}/cm{0:dd}{1}{0:yyyy}bhav.csv.zip"), 2, 5);

            // 2 and 3 January 2010 fall on a Saturday and a Sunday, so only the 4th and the 5th
            // leave files.
            Assert.Contains("Data not available for " + new DateTime(2010, 1, 2).ToShortDateString(), messages);
            Assert.Contains("Data not available for " + new DateTime(2010, 1, 3).ToShortDateString(), messages);
            Assert.Equal("Download completed.", messages[messages.Count - 1]);
            Assert.Equal(2, Directory.GetFiles(dir).Length);
            // The four lines are the header plus three rows, and the written file name swaps .zip
            // for .txt.
            Assert.Equal(4, Written("cm05JAN2010bhav.csv.txt").Length);
            Assert.Equal(new[] {
                Constants.META_STOCK_ASCII_HEADER,
                "ACC,20100104,1000,1018.8,996.5,1012.45,226837,",
                "INFOSYSTCH,20100104,2630,2696,2630,2683.6,702135,",
                "SBIN,20100104,2246,2279,2240.1,2270.15,905217,",
            }, Written("cm04JAN2010bhav.csv.txt"));
        }

        [Fact]
        public void FuturesAndOptionsRangeKeepsStockFuturesOnly()
        {
            List<string> messages = Run(NewTask(NSEFOEODTask.SETTINGS_PARSELINK,
                stub.Url + "content/historical/DERIVATIVES/{0:yyyy}/{1}/fo{0:dd}{1}{0:yyyy}bhav.csv.zip"), 4, 5);

            Assert.Equal("Download completed.", messages[messages.Count - 1]);
            Assert.Equal(new[] {
                Constants.META_STOCK_FO_ASCII_HEADER,
                "ACC,20100104,1002,1020,998,1014.1,3412,2291500,",
                "SBIN,20100104,2250,2283.9,2243,2274.55,10548,4311500,",
            }, Written("fo04JAN2010bhav.csv.txt"));
            // The header plus two rows, each with the open interest column that the F&O header
            // adds.
            Assert.Equal(3, Written("fo05JAN2010bhav.csv.txt").Length);
        }

        [Fact]
        public void CancelEndsARequestThatGetsNoAnswer()
        {
            // The listener takes connections but never answers, so the request stays open until it
            // is cancelled.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                List<string> messages = Run(NewTask(NSEEODTask.SETTINGS_PARSELINK,
                    "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/cm{0:dd}{1}{0:yyyy}bhav.csv.zip"), 4, 5, true);

                Assert.Equal("Download cancelled.", messages[messages.Count - 1]);
                Assert.Empty(Directory.GetFiles(dir));
            }
            finally
            {
                silent.Stop();
            }
        }

        [Fact]
        public void ChainBranches()
        {
            // A link that is not .zip is saved as .txt, without unzipping.
            Run(NewTask(NSEFOEODTask.SETTINGS_PARSELINK, stub.Url + "fo{0:dd}{1}{0:yyyy}bhav.csv"), 5, 5);
            // Here the .csv extension is the one replaced, which gives fo05JAN2010bhav.txt.
            Assert.Equal(3, Written("fo05JAN2010bhav.txt").Length);

            // An empty link format is reported and ends the chain.
            List<string> messages = Run(NewTask(NSEEODTask.SETTINGS_PARSELINK, ""), 4, 5);
            // A single Processing message shows that the chain stopped after the first day instead
            // of moving on to the 5th.
            Assert.Single(messages, m => m.StartsWith("Processing"));

            // A write that fails is reported and ends the chain.
            DownloadTask task = NewTask(NSEEODTask.SETTINGS_PARSELINK, stub.Url + "cm{0:dd}{1}{0:yyyy}bhav.csv.zip");
            // Removing the folder after the task is built leaves nowhere to write the unzipped
            // file.
            Directory.Delete(dir, true);
            messages = Run(task, 4, 5);
            Assert.StartsWith("Err ", messages[messages.Count - 1]);
        }
    }
}
