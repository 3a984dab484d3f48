using System;
using System.Configuration;
using System.Net.Sockets;
using System.ServiceModel.Configuration;

namespace MiviTra.Common
{
    /// <summary>
    /// 网络检测：程序配置的服务地址能否连通
    /// </summary>
    public static class NetWorkHelper
    {
        /// <summary>
        /// Returns true as soon as any configured client endpoint accepts TCP. Returns false
        /// without a client section or endpoints.
        /// </summary>
        public static bool ConnectInternet()
        {
            var client = ConfigurationManager.GetSection("system.serviceModel/client") as ClientSection;
            if (client == null)
                return false;
            foreach (ChannelEndpointElement endpoint in client.Endpoints)
            {
                // A failing endpoint, such as a bad host or refused connection, just moves on to
                // the next one.
                try
                {
                    using (var tcp = new TcpClient())
                    {
                        var result = tcp.BeginConnect(endpoint.Address.Host, endpoint.Address.Port, null, null);
                        // Waits up to 3000 ms per endpoint, so three unreachable endpoints take
                        // about 9 s.
                        if (result.AsyncWaitHandle.WaitOne(3000) && tcp.Connected)
                            return true;
                    }
                }
                catch (Exception) { }
            }
            return false;
        }
    }
}
