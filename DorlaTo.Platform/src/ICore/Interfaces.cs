using System;
using System.ComponentModel;
using System.Windows.Forms;
using DorlaTo.Platform.Core.MVVM;

namespace DorlaTo.Platform.ICore {
    /// <summary>
    /// 模块宿主
    /// </summary>
    public interface IHost : IDisposable {
        string Name { get; }
        FrmViewBase View { get; }
        void Initialize();
    }

    /// <summary>
    /// 主窗体提供的服务
    /// </summary>
    public interface IMainViewService {
        event Func<Form, Form, bool> HostChanging;
        void SetNetWorkState(int isCon);
        void FuLLForm(FrmViewBase frm, bool isMdi);
        StatusStrip StatusBar { get; }
        void PerformClick(string moduleName);
        void CloseModuleView(FrmViewBase frm);
        void SetCouldLocation(bool flag);
        void RefreshHome();
        void StartProgress(DoWorkEventHandler hander);
        void SetProgressValue(int interval);
    }
}

namespace DorlaTo.ICore {
    /// <summary>
    /// 所在城市的天气
    /// </summary>
    public interface IWeather {
        string WeatherInfo { get; }
        void GetLocalCityWeather();
    }
}
