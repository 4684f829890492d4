/*
 * Gives the client one shared helper for calling application-server services over .NET Remoting.
 * The config's appSettings map a service name to a URL. A TCP client channel is registered once
 * per process, and each call goes through a proxy to the server's ExecuteMethod. Any failure,
 * local or remote, comes back in err with a null result rather than as an exception.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace Core.Mes.ClientFrameWork
{
    public static class ClientCommon
    {
        public static readonly RemotingHelp _RemotingHelp = new RemotingHelp();
    }

    /// <summary>
    /// Calls the application server by .NET Remoting (TCP): the program's config gives the URL of
    /// each service under appSettings, keyed by the service name.
    /// </summary>
    public class RemotingHelp
    {
        private static readonly object channelLock = new object();
        /// <summary>
        /// Read and set only under channelLock, so concurrent first calls register the channel
        /// once; registering a second channel under the same name would throw.
        /// </summary>
        private static bool channelRegistered;

        public object ExecuteMethod(string service, string className, string method, object[] args, ref string err)
        {
            try
            {
                string url = ConfigurationManager.AppSettings[service];
                if (string.IsNullOrEmpty(url))
                {
                    err = "未配置服务 " + service;
                    return null;
                }
                RegisterChannel();
                IRemoteMethodHost host = (IRemoteMethodHost)Activator.GetObject(typeof(IRemoteMethodHost), url);
                string remoteErr;
                object result = host.ExecuteMethod(className, method, args, out remoteErr);
                err = remoteErr ?? "";
                // A non-empty error from the server discards whatever result came back, so callers
                // can test err alone.
                return err == "" ? result : null;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return null;
            }
        }

        private static void RegisterChannel()
        {
            lock (channelLock)
            {
                if (channelRegistered) return;
                IDictionary props = new Hashtable();
                props["name"] = "ClientFrameWorkTcp";
                ChannelServices.RegisterChannel(new TcpClientChannel(props, new BinaryClientFormatterSinkProvider()), false);
                channelRegistered = true;
            }
        }
    }
}
