/*
 * Runs the crawler's window inside the test process and answers for the servers it talks to.
 * RunningProgram clears Program's static MainForm field, runs Program.Main on its own STA thread,
 * waits until the new form has a handle and then sends every test action through BeginInvoke and
 * EndInvoke to that form's thread, reading designer fields by reflection; Dispose closes the form
 * and joins the thread. SiteConfigs writes the site config files the program loads from its
 * folder, SiteServer answers a three-page site on a free loopback port and counts requests per
 * path, and MailServer takes one SMTP session on port 2525. The assembly attribute runs tests one
 * at a time; they share that static field, the folder's files and the fixed mail port.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelneVo.Core.Common;
using BelneVo.Crawler.Gui;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelneVo.Crawler.Tests
{
    /// <summary>
    /// The program started as its start command starts it: Program.Main on an STA thread of its
    /// own. Test code runs on the window's thread through Ui.
    /// </summary>
    internal sealed class RunningProgram : IDisposable
    {
        private static readonly Type ProgramType = typeof(MainForm).Assembly.GetType("BelneVo.Crawler.Gui.Program");

        private readonly Thread _thread;

        static RunningProgram()
        {
            ConfigureLog();
        }

        /// <summary>
        /// log4net takes its configuration from the assembly that logs first, which in the program
        /// is Program's: so it is here, before a test logs anything.
        /// </summary>
        public static void ConfigureLog()
        {
            // The runtime runs a class constructor at most once, so calling this from each test
            // and from the static constructor does nothing after the first time.
            RuntimeHelpers.RunClassConstructor(ProgramType.TypeHandle);
        }

        public static string LayoutFile
        {
            get { return Utils.GetFolder() + "BelneVo.Crawler.Layout.xml"; }
        }

        public static string LogFile
        {
            get { return Utils.GetFolder() + "BelneVo.Crawler.Gui.log"; }
        }

        public RunningProgram(bool keepLayout = false)
        {
            // Without this, a layout saved when an earlier test closed the window would be
            // restored; deleting a missing file raises no error.
            if (!keepLayout)
                File.Delete(LayoutFile);
            // Cleared so the wait below sees this run's form and not the previous run's form,
            // which is still in the static field.
            ProgramType.GetField("MainForm").SetValue(null, null);
            _thread = StartMain();
            // BeginInvoke needs a window handle, so Ui can only be used once the form has one.
            WaitFor(() => Form != null && Form.IsHandleCreated);
            // The result is thrown away: the round trip only returns once the form's message loop
            // is pumping.
            Ui(f => f.Visible);
        }

        public static Thread StartMain()
        {
            var thread = new Thread(() => ProgramType.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        public static MainForm Form
        {
            get { return (MainForm)ProgramType.GetField("MainForm").GetValue(null); }
        }

        /// <summary>
        /// Runs work on the window's thread. BeginInvoke always goes through the window's message
        /// loop, where Invoke may run the work at once when the window's thread is not yet known.
        /// </summary>
        public T Ui<T>(Func<MainForm, T> work)
        {
            // EndInvoke blocks the test thread until the work has run on the form's thread and
            // gives back its return value, which is cast to T.
            return (T)Form.EndInvoke(Form.BeginInvoke(work, Form));
        }

        public void Ui(Action<MainForm> work)
        {
            Form.EndInvoke(Form.BeginInvoke(work, Form));
        }

        /// <summary>
        /// A field of the window, as the designer named it.
        /// </summary>
        public T Field<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Click(string barItem)
        {
            Ui(f => Field<DevExpress.XtraBars.BarItem>(barItem).PerformClick());
        }

        public GridControl Grid
        {
            get { return Field<GridControl>("gridControl_Crawlers"); }
        }

        /// <summary>
        /// What the grid shows in that row's column for the field.
        /// </summary>
        public string Cell(int row, string fieldName)
        {
            return Ui(f =>
            {
                // Null for a row that is not there yet, so polling conditions stay false instead
                // of throwing while the grid fills.
                if (row >= Grid.RowCount)
                    return null;
                // Only visible columns get a grid column, each with its GridColumn in Tag; First
                // throws when no shown column has the field.
                var column = Grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == fieldName);
                // FormattedValue applies the column's format string; Convert.ToString turns a null
                // value into an empty string.
                return Convert.ToString(Grid.Rows[row].Cells[column.Index].FormattedValue);
            });
        }

        /// <summary>
        /// The tooltip the window gives for the mouse resting on the row.
        /// </summary>
        public string ToolTip(int row)
        {
            return Ui(f =>
            {
                // The full rectangle of the row's first cell, so a first cell at (0, 24) puts the
                // mouse at (5, 29); for a row off screen the rectangle is empty and the point is
                // (5, 5).
                var cell = Grid.GetCellDisplayRectangle(0, row, false);
                var e = new ToolTipControllerGetActiveObjectInfoEventArgs { SelectedControl = Grid, ControlMousePosition = new Point(cell.X + 5, cell.Y + 5) };
                // Calls the form's tooltip handler directly with a null sender, skipping the
                // controller's half-second wait; the handler fills e.Info or leaves it null.
                typeof(MainForm).GetMethod("DefaultToolTipController1DefaultControllerGetActiveObjectInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, e });
                return e.Info == null ? null : e.Info.Text;
            });
        }

        public void Dispose()
        {
            // When Main has already ended there is no message loop to run Close on, so only the
            // join is left.
            if (_thread.IsAlive)
                Ui(f => f.Close());
            _thread.Join();
        }

        public static string ReadLog()
        {
            // FileShare.ReadWrite lets the file be read while the program's logger still holds it
            // open for writing.
            using (var reader = new StreamReader(new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            // Polls every 50 ms until the condition holds or time is up, then checks once more, so
            // a condition that turns true at the last moment still passes; otherwise the assertion
            // fails with "timed out".
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
                Thread.Sleep(50);
            Assert.True(condition(), "timed out");
        }
    }

    /// <summary>
    /// Site config files in the app folder; the ones the build copies there are removed first.
    /// </summary>
    internal static class SiteConfigs
    {
        public static void Clear()
        {
            foreach (var file in Directory.GetFiles(Utils.GetFolder(), "*.SiteConfig"))
                File.Delete(file);
        }

        public static void Write(string id, string startUrl)
        {
            File.WriteAllText(Utils.GetFolder() + id + ".SiteConfig",
                "<SiteConfig><Name>" + id + "</Name><StartUrl>" + startUrl + "</StartUrl></SiteConfig>");
        }
    }

    /// <summary>
    /// A small site on 127.0.0.1: three linked pages, a broken link and a link to another host.
    /// It counts the requests for each path.
    /// </summary>
    internal sealed class SiteServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, string> _pages;

        public readonly ConcurrentDictionary<string, int> Requests = new ConcurrentDictionary<string, int>();
        public int Delay;

        public SiteServer()
        {
            Url = "http://127.0.0.1:" + FreePort() + "/";
            _pages = new Dictionary<string, string>
            {
                { "/", "<html><head><title>Home</title></head><body>Welcome <a href=\"/a\">A</a> <a href='b'>B</a> <a href=\"/missing\">broken</a> <a href=\"http://127.0.0.2/other\">elsewhere</a></body></html>" },
                { "/a", "<html><head><title>Page A</title></head><body><a href=\"/\">Home</a> <a href=\"/b\">B</a></body></html>" },
                { "/b", "<html><head><title>Page B</title></head><body>Bee <a href=\"/a#top\">A</a></body></html>" }
            };
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get; private set; }

        public int Length(string path)
        {
            return Encoding.UTF8.GetByteCount(_pages[path]);
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener is stopped again so the caller
            // can bind to that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext throws once Dispose closes the listener, which ends this loop and
                    // its thread.
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        Answer(context);
                    }
                    catch (Exception)
                    {
                        // The crawler gave up on the page.
                    }
                });
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            // The first request for a path stores 1 and each later one adds 1: fetching /b twice
            // gives 2.
            Requests.AddOrUpdate(path, 1, (p, n) => n + 1);
            Thread.Sleep(Delay);
            string html;
            if (_pages.TryGetValue(path, out html))
            {
                var bytes = Encoding.UTF8.GetBytes(html);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            else
                context.Response.StatusCode = 404;
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }

    /// <summary>
    /// Takes one mail on the port of the program's mail settings and keeps what it was sent.
    /// </summary>
    internal sealed class MailServer
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 2525);
        private readonly Thread _thread;

        public MailServer()
        {
            _listener.Start();
            _thread = new Thread(Receive) { IsBackground = true };
            _thread.Start();
        }

        public string Data { get; private set; }

        private void Receive()
        {
            using (var client = _listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                var data = new StringBuilder();
                writer.WriteLine("220 localhost");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // After DATA the message lines are read up to a lone dot and kept with line
                    // breaks, leading dots as sent.
                    if (line.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != ".")
                            data.AppendLine(line);
                        Data = data.ToString();
                    }
                    // After DATA the line here is the closing dot, so the message is confirmed
                    // with 250; QUIT gets 221 and every other command 250, and the loop ends when
                    // the client closes and ReadLine returns null.
                    writer.WriteLine(line.StartsWith("QUIT") ? "221 bye" : "250 OK");
                }
            }
            _listener.Stop();
        }

        public void Wait()
        {
            // Receive only ends after the client closes the connection, so this waits up to 15 s
            // for the whole session.
            Assert.True(_thread.Join(15000), "no mail");
        }
    }
}
