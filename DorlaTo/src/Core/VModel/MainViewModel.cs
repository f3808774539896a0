/*
 * Routes clicks on the main window's command buttons to module windows, which are embedded in the
 * main form. Each click handler runs its work inside ExcepionHandler.TryCatchUILayer with
 * ErrorCode.UIRuntimeError. Most handlers call AddHost, which resolves a named IHost from the
 * Unity container and turns its view into a borderless, docked child form. AddHost hands that form
 * to HostAdding subscribers, records it in PrevHost and moves the selected highlight to the
 * clicked ImageButton; the handler then shows the form. Other handlers open dialogs, or raise
 * ExitStateChanging or BackColorChanging for the window to act on, and Dispose drops every
 * subscriber and reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Global;
using DorlaTo.Core.View;
using DorlaTo.ModelService.Service;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Command;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Platform.Error;
using DorlaTo.Platform.Extensions;
using DorlaTo.Platform.Util;
using DorlaTo.Platform.ICore;
using log4net;
using Unity;
using IRun;
using Timer = System.Windows.Forms.Timer;

namespace DorlaTo.Core.VModel
{
    public class MainViewModel : ViewModel
    {
        /// <summary>
        /// Logger under the "moduleCore" name; Dispose sets it to null, so it must not be touched
        /// after disposal.
        /// </summary>
        private ILog _logger = LogManager.GetLogger("moduleCore");
        #region 变量
        /// <summary>
        /// Read from the user configuration on every access rather than cached, so it always
        /// reflects the current setting.
        /// </summary>
        internal bool IsMaxViewState
        {
            get
            {
                return DorlaTo.Common.Global.GlobalVariant.Instance.UserConfig.MainViewIsMaxState;
            }
        }
        #endregion
        #region 点击主界面事件绑定
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ShouYe_Click(object sender, CommandContextEventArgs e)
        {
            // The command's Tag is passed to AddHost as the sender, so the highlight follows it,
            // and CommandParameter ends up in the view's SetParams.
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleSchedule", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 学习空间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void XueXiKongJian_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleShelf", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 优课书城
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void YouKeShuCheng_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleShop", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 优课书城图书详情页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void YouKeShuChengBookDetail_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleShopBookDetail", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 教师互联课堂
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void HuLianKeTang_Click(object sender, CommandContextEventArgs e)
        {
        }
        /// <summary>
        /// 点击教师端互联课堂按钮
        /// </summary>
        /// <returns></returns>
        private bool IsRegeditItemExist()
        {
            // Looks under HKLM at the key path from GlobalVariant.JiYuTeachAppPath for the first
            // subkey whose name contains "e-Learning", starts the program named by its DisplayIcon
            // value and returns true; returns false when no subkey matches.
            RegistryKey hkml = Registry.LocalMachine;
            try
            {
                string softKey = GlobalVariant.JiYuTeachAppPath();
                RegistryKey software = hkml.OpenSubKey(softKey);
                // If the key is absent, OpenSubKey returns null and this call throws, which lands
                // in the catch and yields false.
                string[] softNames = software.GetSubKeyNames();
                foreach (string name in softNames)
                {
                    if (name.Contains("e-Learning"))
                    {
                        RegistryKey tool = hkml.OpenSubKey(softKey + "\\" + name);
                        // A missing DisplayIcon value gives null here and throws on ToString; that
                        // throw, like a failing Process.Start, also ends in the catch and returns
                        // false.
                        string displayIcon = tool.GetValue("DisplayIcon").ToString();
                        System.Diagnostics.Process.Start(displayIcon);
                        hkml.Close();
                        return true;

                    }
                }
                hkml.Close();
                return false;
            }
            catch (Exception)
            {
                hkml.Close();
                return false;
            }

        }
        /// <summary>
        /// 虚拟机房
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ClassRoom_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleClassSpace", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }

        /// <summary>
        /// 我的账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void WoDeZhangHu_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("modulePersonal", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 消息中心
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void XiaoXiZhongXin_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("modulenotice", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 工具箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GongJuXiang_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                // Bypasses AddHost, so the tools view is not made a docked child, HostAdding is
                // not raised and the selected button stays as it was.
                HostBase host = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IHost>("moduleTools") as HostBase;
                FrmViewBase frm = host.View as FrmViewBase;
                frm.Show();
                // Raises the shown window by its handle after Show.
                NativeMethods.BringWindowToTop2(frm.Handle);
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void XiaZai_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleTransferTask", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 阅读空间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void YueDuKongJian_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleReader", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 微课堂
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void WeiKeTang_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleWeiKeTang", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 学习档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void XueXiDangAn_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("modulearchive", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 已做作业
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DoneHomeWork_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleHomework", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 错题槽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ErrorQestion_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleErrorQuestion", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 成绩单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Score_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleScore", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 一键启动阅读器小学一
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Readerxtz_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleOpenXtz", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }

        public void OrgManHomepage_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleOrgManHomepage", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }

        public void OrgManAccountManage_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleOrgManAccountManage", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }

        public void OrgManResourceManage_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleOrgManResourceManage", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }

        public void OrgManStatisticalReturns_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleOrgManStatisticalReturns", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }

        public void OrgManMessageCenter_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleOrgManMessageCenter", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }

        public void OrgManPersonalCenter_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                AddHost("moduleOrgManPersonalCenter", e.Command.Tag, e.CommandContext.CommandParameter).Show();
            }, ErrorCode.UIRuntimeError);
        }
        #endregion
        #region 状态改变后动作
        /// <summary>
        /// 退出状态改变
        /// </summary>
        public event Action<string> ExitStateChanging;
        #endregion
        #region 右上角点击事件
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ZhuXiao_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                //退出系统
                MyApp.Runtime.IsRestart = true;
                // Both flags are set before the event is raised, so whoever handles "close"
                // already sees them.
                MyApp.Runtime.EnableAutoLogin = false;
                // With no subscriber, the flags change but nothing closes.
                if (ExitStateChanging != null)
                {
                    ExitStateChanging("close");
                }
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 切换皮肤
        /// </summary>
        public event Action<Form> BackColorChanging;
        public void OnlineUpdate_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
             {
                 // IsNeedUpdate reports the available version through the out parameter, and the
                 // dialog is shown whether or not an update is needed, as a modal window owned by
                 // the Shell.
                 AutoUpdateHelper auto = new AutoUpdateHelper();
                 string newVerion;
                 bool isNeedUpdate = auto.IsNeedUpdate(out newVerion);
                 FrmAutoUpdate frm = new FrmAutoUpdate(newVerion, isNeedUpdate, true);
                 frm.ShowDialog(MyApp.Instance.Shell);
             }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GuanYu_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                // Modal About dialog owned by the Shell, so it blocks the main window until
                // closed.
                FrmAbout frm = new FrmAbout();
                frm.ShowDialog(MyApp.Instance.Shell);
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 反馈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FanKui_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                // Process.Start hands the fixed web address to the system's default handler.
                string url = "http://tieba.baidu.com/f?kw=%D3%C5%BF%CE";
                Process.Start(url);
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BangZhu_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                MessageBox.Show("帮助");
            }, ErrorCode.UIRuntimeError);
        }
        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SheZhi_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                // Each click creates a new settings form and overwrites the setup field with it.
                setup = new FrmSetup();
                setup.Show();
                NativeMethods.BringWindowToTop2(setup.Handle);
            }, ErrorCode.UIRuntimeError);
        }

        /// <summary>
        /// 皮肤菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PiFuCaiDan_Click(object sender, CommandContextEventArgs e)
        {

            ExcepionHandler.TryCatchUILayer(() =>
            {
                // CommandSender is taken as the Control that was clicked, so the picker can be
                // positioned under it.
                var ui = e.CommandContext.CommandSender as Control;
                FrmSkin skin = new FrmSkin();
                Point p = new Point();
                Point move = ui.PointToScreen(Point.Empty);//获取主菜单在屏幕中的位置
                // Centres the picker below the button, for example with the button at screen
                // (500,10), 40 wide and 30 high, and a skin width of 171: X = 500 - (171-40)/2 =
                // 500 - 65 = 435 (integer division) and Y = 10 + 30 + 3 = 43.
                p.X = move.X - (skin.Width - ui.Width) / 2;
                p.Y = move.Y + ui.Height + 3;
                // The same location is stored in both Tag and ScreenLocation; skin.Width above is
                // read before ScreenSize is set.
                skin.Tag = p;
                skin.ScreenSize = new Size(171, 137);
                skin.ScreenLocation = p;
                skin.Show();
                // Subscribers receive the skin form itself, so they can react to what is picked in
                // it.
                if (BackColorChanging != null)
                {
                    BackColorChanging(skin);
                }
            }, ErrorCode.UIRuntimeError);

        }
        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CeShi_Click(object sender, CommandContextEventArgs e)
        {
            ExcepionHandler.TryCatchUILayer(() =>
            {
                // Resolves the FrmTest registered under the name "testForm" and shows it.
                MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<FrmTest>("testForm").Show();
            }, ErrorCode.UIRuntimeError);
        }
        #endregion
        #region 打开窗体
        /// <summary>
        /// 添加宿主
        /// </summary>
        /// <param name="name"></param>
        /// <param name="paramter"></param>
        private Form AddHost(string name, object sender, object paramter)
        {
            // sender is the command's Tag; only an ImageButton takes part in the highlight, so for
            // any other Tag the previous button is deselected but _prevButton keeps pointing at
            // it.
            var btn = sender as ImageButton;
            if (_prevButton != null)
            {
                _prevButton.IsSelected = false;
            }
            // The "as" cast gives null for a registration that is not a HostBase, and the Require
            // check then reports HostNotFound with a message naming the module.
            HostBase host = MyApp.ServiceLocator.GetInstance<IUnityContainer>().Resolve<IHost>(name) as HostBase;
            host.Require("HostBase").NotNull(ErrorCode.HostNotFound, string.Format("类型名不存在:{0}[{1}]!", name, typeof(HostBase).ToString()));
            FrmViewBase view = host.View as FrmViewBase;
            view.Require("Form").NotNull(ErrorCode.HostViewAsFormNotNull, string.Format("主机模块[{0}]的视图为空或者不是继承自窗体!", name));
            // A form must stop being top-level before it can be placed inside another control,
            // which a HostAdding subscriber is expected to do; WinForms refuses to add a top-level
            // form as a child.
            view.TopLevel = false;
            view.ControlBox = false;
            view.FormBorderStyle = FormBorderStyle.None;
            view.Dock = DockStyle.Fill;
            view.IsMdiForm = true;
            // A null parameter is passed on as an empty string.
            view.SetParams(paramter == null ? "" : paramter);
            if (HostAdding != null)
            {
                // Placement by subscribers happens before BringToFront, so the z-order change
                // applies within the view's new parent.
                HostAdding(view);
            }
            view.BringToFront();
            view.BackColor = Color.Transparent;
            // PrevHost always holds the most recently added view until that view closes.
            PrevHost = view;
            // Every call adds another subscription; if the container hands back the same view
            // again, the handler simply runs more than once, which only re-checks PrevHost.
            view.FormClosed += new FormClosedEventHandler(frm_FormClosed);
            if (btn != null)
            {
                _prevButton = btn;
                _prevButton.IsSelected = true;
            }
            return view;
        }

        void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the reference only when the closed form is still the current one, so closing
            // an older view keeps a newer PrevHost.
            if (PrevHost == sender)
            {
                PrevHost = null;
            }
        }
        #endregion
        /// <summary>
        /// 添加宿主后事件
        /// </summary>
        public event Action<FrmViewBase> HostAdding;
        /// <summary>
        /// 默认大小发生改变事件
        /// </summary>
        public Func<Size> DefaultSize;
        internal Form PrevHost;
        private FrmSetup setup;
        /// <summary>
        /// The ImageButton currently shown as selected; AddHost deselects it before switching.
        /// </summary>
        private ImageButton _prevButton;

        /// <summary>
        /// Nulls every event and delegate before the base Dispose, so the view model no longer
        /// keeps forms or subscribers alive and raises nothing afterwards.
        /// </summary>
        public override void Dispose()
        {
            HostAdding = null;
            DefaultSize = null;
            PrevHost = null;
            _prevButton = null;
            setup = null;
            ExitStateChanging = null;
            BackColorChanging = null;
            _logger = null;
            base.Dispose();
        }
    }
}
