/*
 * Publishes the main form's runtime through a remote object server named after this process's id.
 * Another process can use it to load site and crawler configs and to start, stop or pause the
 * runtime. Each call runs on the form's thread through Invoke, so the caller blocks until the
 * runtime call returns.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;

namespace BelneVo.Crawler.Gui
{
    public sealed class RemoteCrawlerProcess : MarshalByRefObject, IRemoteCrawlerProcess
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RemoteCrawlerProcess));

        private readonly MainForm _form;
        private static RemoteObjectServer _server;
        private readonly IRuntime _runtime;

        /// <summary>
        /// Reads Program.MainForm at construction, so the form must exist before any remote call
        /// creates an instance.
        /// </summary>
        public RemoteCrawlerProcess()
        {
            _form = Program.MainForm;
            _runtime = _form.GetRuntime();
        }

        public override object InitializeLifetimeService()
        {
            // A null lease keeps the remote object alive as long as the process runs.
            return null;
        }

        internal static void StartServer()
        {
            // For process id 4120, the server name is "BelneVo.Crawler4120".
            _server = new RemoteObjectServer("BelneVo.Crawler" + Process.GetCurrentProcess().Id, "RemoteCrawlerProcess", null);
            _server.Start();
        }

        internal static void StopServer()
        {
            if (_server == null)
                return;
            _server.Stop();
        }

        public void LoadSiteConfig(string siteConfigId)
        {
            _form.Invoke((MethodInvoker) delegate { _runtime.LoadSiteConfig("", siteConfigId); });
        }

        public void LoadCrawlerConfig(string crawlerConfigId)
        {
            _form.Invoke((MethodInvoker) delegate { _runtime.LoadCrawlerConfig(crawlerConfigId); });
        }

        public void Start()
        {
            _form.Invoke((MethodInvoker) delegate { _runtime.Start(); });
        }

        public void Stop()
        {
            _form.Invoke((MethodInvoker) delegate { _runtime.Stop(); });
        }

        public void Pause()
        {
            _form.Invoke((MethodInvoker) delegate { _runtime.Pause(); });
        }
    }
}
