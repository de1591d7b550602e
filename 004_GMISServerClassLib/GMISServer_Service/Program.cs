/*
 * Starts the server as a console process: it loads the configuration into statics of
 * GMISServerObject, opens the remoting channel, then starts five background tasks that all take
 * the same data-source configuration. A background thread sends that configuration as UDP
 * datagrams while Main waits on one ManualResetEvent, which Ctrl+C sets. Shutdown stops the tasks
 * in reverse start order, then the channel, then exits. A startup failure returns before any task
 * starts.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GMISServer_ClassLib;

namespace GMISServer_Service
{
    /// <summary>
    /// 服务器启动:读取配置,发布服务器对象,启动各后台任务,广播数据库连接信息,直到停止(Ctrl+C)
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            clsConfigFileMan cfm = new clsConfigFileMan();
            if (!cfm.LoadOK)
            {
                clsEventLog.WriteLog("读取服务器配置失败,服务不能启动!");
                Console.WriteLine("读取服务器配置失败,服务不能启动!");
                return;
            }
            // These statics are filled before the remoting channel is created.
            GMISServerObject.s_ConfigFileMan = cfm;
            GMISServerObject.s_DataSource = cfm.DataSourceConf;

            // The port defaults to 6070 when the key is absent; a non-numeric value makes
            // Convert.ToInt32 throw out of Main.
            clsRemoting remoting = new clsRemoting(Convert.ToInt32(ConfigurationManager.AppSettings["RemotingPort"] ?? "6070"));
            if (!remoting.IsReady)
            {
                Console.WriteLine("注册Remoting通道失败,服务不能启动!");
                return;
            }

            clsRemind remind = new clsRemind(cfm.DataSourceConf);
            cls_NoteSend noteSend = new cls_NoteSend(cfm.DataSourceConf);
            Manage_Money_Note moneyNote = new Manage_Money_Note(cfm.DataSourceConf);
            clsRegister register = new clsRegister(cfm.DataSourceConf);
            clsUpLoadData upLoad = new clsUpLoadData(cfm.DataSourceConf);
            remind.StartRemind();
            noteSend.StartRemind();
            moneyNote.StartRemind();
            register.StartRegister();
            upLoad.StartUpLoad();

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate (object sender, ConsoleCancelEventArgs e)
            {
                // Cancelling keeps the runtime from ending the process at once, so the shutdown
                // steps after WaitOne run.
                e.Cancel = true;
                stop.Set();
            };

            Thread broadcast = new Thread(delegate ()
            {
                Broadcast(cfm, stop);
            });
            // A background thread neither holds the process open nor is joined before
            // Environment.Exit.
            broadcast.IsBackground = true;
            broadcast.Start();

            Console.WriteLine("GMISServer started (remoting tcp://*:" + ConfigurationManager.AppSettings["RemotingPort"] + "/GMISServer). Ctrl+C stops it.");
            stop.WaitOne();

            upLoad.StopUpLoad();
            register.StopRegister();
            moneyNote.StopRemind();
            noteSend.StopRemind();
            remind.StopRemind();
            remoting.StopRemoting();
            Console.WriteLine("GMISServer stopped.");
            // 各任务的线程是前台线程,停止时最多等30秒,超时仍在运行的线程会让进程留下:停止后结束进程
            Environment.Exit(0);
        }

        /// <summary>
        /// 广播数据库连接信息(客户端在UDP 6071上接收)
        /// </summary>
        static void Broadcast(clsConfigFileMan cfm, ManualResetEvent stop)
        {
            IPEndPoint ep = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"] ?? "127.0.0.1"),
                Convert.ToInt32(ConfigurationManager.AppSettings["BroadcastPort"] ?? "6071"));
            // Seconds to milliseconds, e.g. the default "3" gives 3000, the pause between
            // datagrams.
            int iInterval = Convert.ToInt32(ConfigurationManager.AppSettings["BroadcastIntervalSeconds"] ?? "3") * 1000;
            using (UdpClient udp = new UdpClient())
            {
                // The first datagram goes out before any wait; WaitOne returns true as soon as
                // stop is set, ending the loop, otherwise false after the interval.
                do
                {
                    try
                    {
                        // Read on every pass, so a change to the flag takes effect at the next
                        // interval.
                        if (cfm.DataSourceConf.blEnableBroadcast)
                        {
                            byte[] bytes = Encoding.ASCII.GetBytes(cfm.DataSourceConf.GetString());
                            udp.Send(bytes, bytes.Length, ep);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed send is only logged and the loop keeps going.
                        clsEventLog.WriteLog("广播数据库连接信息失败:" + ex.Message);
                    }
                }
                while (!stop.WaitOne(iInterval));
            }
        }
    }
}
