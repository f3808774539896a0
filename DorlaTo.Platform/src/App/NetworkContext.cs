/*
 * Polls the platform host on a thread-pool timer by opening a TCP connection, and keeps the last
 * result. On each change it posts the new state to the main view on that view's UI thread. A
 * change back to online also raises ReLogining, which runs on the timer thread.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DorlaTo.Platform.ICore;

namespace DorlaTo.Platform.Core.App {
    /// <summary>
    /// 网络状态；在线的三个名称表示同一状态
    /// </summary>
    public enum NetworkStatFlag {
        NetStatFlag_Off = 0,
        NetStatFlag_On = 1,
        WebConnected = NetStatFlag_On,
        Connected = NetStatFlag_On
    }

    /// <summary>
    /// 监视与平台的连接：状态变化时通知主窗体，断线恢复后请求重新登录
    /// </summary>
    public class NetworkContext {
        System.Threading.Timer _timer;

        public event MethodInvoker ReLogining;

        /// <summary>
        /// The state starts as online, so the first successful check raises nothing.
        /// </summary>
        public NetworkStatFlag CurrentNetworkState { get; private set; } = NetworkStatFlag.NetStatFlag_On;

        /// <summary>
        /// 显示网络状态的主窗体
        /// </summary>
        public IMainViewService MainView { get; set; }

        /// <summary>
        /// 检测间隔（毫秒）
        /// </summary>
        public int Interval { get; set; } = 10000;

        public void StartMonitor() {
            // A due time of 0 runs the first check at once. Interval is read only here, so a later
            // change needs StopMonitor and then StartMonitor.
            if (_timer == null) _timer = new System.Threading.Timer(s => Check(), null, 0, Interval);
        }

        public void StopMonitor() {
            if (_timer != null) _timer.Dispose();
            _timer = null;
        }

        /// <summary>
        /// 连接平台地址检测一次，返回当前状态
        /// </summary>
        public NetworkStatFlag Check() {
            Uri host = MyApp.HostUri;
            NetworkStatFlag state;
            try {
                using (TcpClient client = new TcpClient()) {
                    // Wait returns false after three seconds without a connection. A refused
                    // connection surfaces as an exception from Wait and is caught below, so both
                    // cases count as offline.
                    state = client.ConnectAsync(host.Host, host.Port).Wait(3000) ? NetworkStatFlag.NetStatFlag_On : NetworkStatFlag.NetStatFlag_Off;
                }
            } catch (Exception) {
                state = NetworkStatFlag.NetStatFlag_Off;
            }
            NetworkStatFlag old = CurrentNetworkState;
            CurrentNetworkState = state;
            if (old != state) {
                Form view = MainView as Form;
                // Nothing is posted if MainView is not a Form or its handle has not been created
                // yet.
                if (view != null && view.IsHandleCreated)
                    view.BeginInvoke(new MethodInvoker(() => MainView.SetNetWorkState((int)state)));
                if (state == NetworkStatFlag.NetStatFlag_On && ReLogining != null) ReLogining();
            }
            return state;
        }
    }
}
