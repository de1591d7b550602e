/*
 * Publishes one shared GMISServer_ClassLib.GMISServerObject over .NET Remoting on a TCP port under
 * the URI "GMISServer". The constructor opens and registers the channel, and IsReady reports
 * whether it is taken to be listening. StopRemoting and StartRemoting switch listening off and on
 * for that same channel.
 */
using System;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http; 

using System.Runtime.Remoting.Channels.Tcp;

namespace GMISServer_Service
{
    public class clsRemoting
    {
        TcpChannel m_tcpChannel = null;

        int m_iPort;

        public bool IsReady
        {
            get
            {
                return m_blIsReady;
            }
        }

        bool m_blIsReady;

        public clsRemoting(int iPort)
        {
            m_blIsReady = true;

            m_iPort = iPort;

            try
            {
                // A TcpChannel built with a port starts listening at once, which is why IsReady
                // was set to true beforehand. Any failure here or in the registrations below is
                // logged and sets it to false.
                m_tcpChannel = new TcpChannel(m_iPort);
                ChannelServices.RegisterChannel(m_tcpChannel, false);
                RemotingConfiguration.RegisterWellKnownServiceType(
                typeof(GMISServer_ClassLib.GMISServerObject),
                 "GMISServer",
                 WellKnownObjectMode.Singleton);//WellKnownObjectMode是个枚举类型，Singleton表示采用单例模式
            }
            catch (Exception ee)
            {
                GMISServer_ClassLib.clsEventLog.WriteLog("注册Remoting通道或者注册服务器对象失败!" + "错误信息:" + ee.Message);
                m_blIsReady = false;
            }
        }

        // Destructor. 
        ~clsRemoting()
        {
            // Runs at finalization and swallows every failure, including a null channel left by a
            // failed constructor.
            try
            {
                ChannelServices.UnregisterChannel(m_tcpChannel); 
                m_tcpChannel.StopListening(null); 
                m_tcpChannel = null; 
            }
            catch
            {
            }
        }

        public bool StartRemoting(int iPort)
        {
            // A ready instance returns at once, so listening is only restarted after StopRemoting
            // has cleared the flag. Without a channel, StartListening throws, the error is logged
            // and false is returned.
            if (m_blIsReady)
            {
                return true;
            }

            try
            {
                m_tcpChannel.StartListening(null); 
            }
            catch(Exception ee)
            {
                GMISServer_ClassLib.clsEventLog.WriteLog(ee.Message);
                return false;
            }

            m_blIsReady = true;

            return true;
        }

        public bool StopRemoting()
        {
            try
            {
                m_tcpChannel.StopListening(null); 
            }
            catch(Exception ee)
            {
                GMISServer_ClassLib.clsEventLog.WriteLog(ee.Message);
                return false;
            }

            m_blIsReady = false;

            return true;
        }
    }
}
