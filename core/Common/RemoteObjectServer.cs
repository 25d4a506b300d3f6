using System;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using log4net;

namespace BelneVo.Core.Common
{
    /// <summary>
    /// Publishes a remote object at ipc://portName/objectUri. The object's type is the
    /// system.runtime.remoting wellknown service of a config file, so remoting itself creates it
    /// on the first call.
    /// </summary>
    public class RemoteObjectServer
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RemoteObjectServer));

        private readonly string _portName;
        private readonly string _objectUri;
        private readonly string _configFile;
        private IpcChannel _channel;

        /// <param name="configFile">The config file that names the service; null is the program's own.</param>
        public RemoteObjectServer(string portName, string objectUri, string configFile)
        {
            _portName = portName;
            _objectUri = objectUri;
            _configFile = configFile ?? AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        }

        public void Start()
        {
            // The channel is a client too, so that callers in this process reach the object as well.
            _channel = new IpcChannel(_portName);
            ChannelServices.RegisterChannel(_channel, false);
            // Remoting refuses to register a service URI twice in a process.
            if (!RemotingConfiguration.GetRegisteredWellKnownServiceTypes().Any(s => s.ObjectUri == _objectUri))
                RemotingConfiguration.Configure(_configFile, false);
            Log.InfoFormat("Remote server listening at ipc://{0}/{1}", _portName, _objectUri);
        }

        public void Stop()
        {
            ChannelServices.UnregisterChannel(_channel);
            Log.Info("Remote server stopped");
        }
    }
}
