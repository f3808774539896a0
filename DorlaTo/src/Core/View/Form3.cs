/*
 * Runs the main window: a top toolbar of image buttons, a settings drop-down, a tray icon, a
 * status strip, and a rounded content panel that holds module views. The constructor works in a
 * fixed order: designer controls, then images and container registration, then view-model and
 * control events, then command IDs, then IHost initialisation. Toolbar buttons and menu items are
 * bound to commands whose handlers live on MainViewModel. The view model raises HostAdding,
 * ExitStateChanging and BackColorChanging, and the form answers by docking a view, hiding, closing
 * or showing itself, or placing a pop-up. Other code reaches the form as the IMainViewService
 * instance in the Unity container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorlaTo.Common;
using DorlaTo.Common.Global;
using DorlaTo.Common.XmlHelper;
using DorlaTo.Platform.Core.Command;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Platform.ICore;
using System.Security.Cryptography;
using log4net;
using DorlaTo.ModelService.Service;
using DorlaTo.Common.Extension;
using Unity;
using Unity.Lifetime;

namespace DorlaTo.Core.View
{
    public partial class Form3 : MainViewDesgin,IMainViewService
    {
        /// <summary>
        /// Logger under a fixed name. The constructor and Load write a debug line before each step,
        /// so the log shows how far start-up got.
        /// </summary>
        ILog _logger = LogManager.GetLogger("moduleAppStart");
        #region ctor
        /// <summary>
        /// The view model is handed to the base class before the body runs. RegisterEvents and
        /// RegsiterCommands below read it back through ViewModel.
        /// </summary>
        public Form3()
            : base(new VModel.MainViewModel())
        {
            _logger.Debug("创建主界面");

            // Must come first, because InitialForms assigns images and renderers to the controls
            // created here.
            InitializeComponent();
            InitialForms();

           
            // Commands are registered here so that the FindCommand lookups in OnInitializeCommands
            // can find them by ID.
            RegisterEvents();
            RegsiterCommands();

            // Runs last. By then InitialForms has already registered this form as IMainViewService
            // in the container.
            HostInitialize();
        }

        /// <summary>
        /// The border settings above the design-time check apply in the designer too. Everything
        /// after the check only runs in the real application.
        /// </summary>
        private void InitialForms()
        {
            base.BorderColor = Color.FromArgb(46, 46, 46);
            base.BorderWidth = 2;
            base.BorderCorner = 10; 
           this.pnlContent.ForeColor=Color.FromArgb(150, 150, 150);   

            // UsageMode is Designtime while the form is open in the designer. Returning here keeps
            // resource loading, network monitoring and container registration out of the designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            pctLogo.Image = Common.Res.ImageResource.core_main_logo;
            // The window and the tray icon each get their own icon handle, from a separate
            // GetHicon call on the same bitmap.
            this.Icon = Icon.FromHandle(DorlaTo.Common.Res.ImageResource.core_setup_logo.GetHicon());
            notifyIcon1.Icon = Icon.FromHandle(DorlaTo.Common.Res.ImageResource.core_setup_logo.GetHicon());
            this.EnableHood = true;

            pctRight.BackgroundImage = Common.Res.ImageResource.core_main_right;
            pctRightCorner.Image = Common.Res.ImageResource.core_main_rightcorner;

            btnfgx.NormalImage = Common.Res.ImageResource.core_main_tool_fgx;
            this.tlsConnectin.Image = Common.Res.ImageResource.core_main_networking;
            this.tlsMessage.Image = Common.Res.ImageResource.core_main_message;
            this.tlsXiaZai.Image = Common.Res.ImageResource.core_main_downloading;

            this.btnOrgManHomepage.NormalImage = Common.Res.ImageResource.core_main_tool_OrgManHomepage_up;
            this.btnOrgManHomepage.HoverImage = Common.Res.ImageResource.core_main_tool_OrgManHomepage_over;
            this.btnOrgManHomepage.PushedImage = Common.Res.ImageResource.core_main_tool_OrgManHomepage_down;
            this.btnOrgManHomepage.SelectedImage = Common.Res.ImageResource.core_main_tool_OrgManHomepage_selected;

            this.btnOrgManAccountManage.NormalImage = Common.Res.ImageResource.core_main_tool_OrgManAccountManage_up;
            this.btnOrgManAccountManage.HoverImage = Common.Res.ImageResource.core_main_tool_OrgManAccountManage_over;
            this.btnOrgManAccountManage.PushedImage = Common.Res.ImageResource.core_main_tool_OrgManAccountManage_down;
            this.btnOrgManAccountManage.SelectedImage = Common.Res.ImageResource.core_main_tool_OrgManAccountManage_selected;

            this.btnOrgManResourceManage.NormalImage = Common.Res.ImageResource.core_main_tool_OrgManResourceManage_up;
            this.btnOrgManResourceManage.HoverImage = Common.Res.ImageResource.core_main_tool_OrgManResourceManage_over;
            this.btnOrgManResourceManage.PushedImage = Common.Res.ImageResource.core_main_tool_OrgManResourceManage_down;
            this.btnOrgManResourceManage.SelectedImage = Common.Res.ImageResource.core_main_tool_OrgManResourceManage_selected;

            this.btnOrgManStatisticalReturns.NormalImage = Common.Res.ImageResource.core_main_tool_OrgManStatisticalReturns_up;
            this.btnOrgManStatisticalReturns.HoverImage = Common.Res.ImageResource.core_main_tool_OrgManStatisticalReturns_over;
            this.btnOrgManStatisticalReturns.PushedImage = Common.Res.ImageResource.core_main_tool_OrgManStatisticalReturns_down;
            this.btnOrgManStatisticalReturns.SelectedImage = Common.Res.ImageResource.core_main_tool_OrgManStatisticalReturns_selected;

            this.btnOrgManMessageCenter.NormalImage = Common.Res.ImageResource.core_main_tool_OrgManMessageCenter_up;
            this.btnOrgManMessageCenter.HoverImage = Common.Res.ImageResource.core_main_tool_OrgManMessageCenter_over;
            this.btnOrgManMessageCenter.PushedImage = Common.Res.ImageResource.core_main_tool_OrgManMessageCenter_down;
            this.btnOrgManMessageCenter.SelectedImage = Common.Res.ImageResource.core_main_tool_OrgManMessageCenter_selected;

            this.btnOrgManPersonalCenter.NormalImage = Common.Res.ImageResource.core_main_tool_OrgManPersonalCenter_up;
            this.btnOrgManPersonalCenter.HoverImage = Common.Res.ImageResource.core_main_tool_OrgManPersonalCenter_over;
            this.btnOrgManPersonalCenter.PushedImage = Common.Res.ImageResource.core_main_tool_OrgManPersonalCenter_down;
            this.btnOrgManPersonalCenter.SelectedImage = Common.Res.ImageResource.core_main_tool_OrgManPersonalCenter_selected;

            this.btnGongJuXiang.NormalImage = Common.Res.ImageResource.core_main_tool_gjx_up;
            this.btnGongJuXiang.HoverImage = Common.Res.ImageResource.core_main_tool_gjx_over;
            this.btnGongJuXiang.PushedImage = Common.Res.ImageResource.core_main_tool_gjx_down;
            this.btnGongJuXiang.SelectedImage = Common.Res.ImageResource.core_main_tool_gjx_selected;

            this.btnDownloading.NormalImage = Common.Res.ImageResource.core_main_tool_download_up;
            this.btnDownloading.HoverImage = Common.Res.ImageResource.core_main_tool_download_over;
            this.btnDownloading.PushedImage = Common.Res.ImageResource.core_main_tool_download_down;
            this.btnDownloading.SelectedImage = Common.Res.ImageResource.core_main_tool_download_selected;

            // The two small title-bar buttons get only normal, hover and pushed images. Unlike the
            // toolbar buttons, they have no selected image.
            this.btnSz.NormalImage = Common.Res.ImageResource.core_main_sz_up;
            this.btnSz.HoverImage = Common.Res.ImageResource.core_main_sz_over;
            this.btnSz.PushedImage = Common.Res.ImageResource.core_main_sz_down;

            this.btnPiFu.NormalImage=Common.Res.ImageResource.core_main_pf_up;
            this.btnPiFu.HoverImage=Common.Res.ImageResource.core_main_pf_over;
            this.btnPiFu.PushedImage=Common.Res.ImageResource.core_main_pf_down;

            ctmSz.Renderer = new MyRenderer();
            ssrStatus.Renderer = new StatusBarRender();

            // Picks the logo by the configured version type. Two recognised values each get their
            // own logo. Any other value, including null, falls to the default branch and keeps the
            // same image that was already set above.
            switch (XMlHelperForVType.Instance.VersionType)
            {
                case "jiyu":
                    this.pctLogo.SetImage(t => t.Image, Common.Res.ImageResource.jiyu_logo_management);
                    break;

                case "gardetro":
                    this.pctLogo.SetImage(t => t.Image, Common.Res.ImageResource.Gardetro_logo_management);
                    break;

                default:
                    this.pctLogo.SetImage(t => t.Image, Common.Res.ImageResource.core_main_logo);
                    break;
            }

            // These two are hidden before SetToolBar runs in Load. SetButtonX then gives them no
            // width, so the visible buttons close up without a gap.
            this.btnDownloading.Visible = false;
            this.btnOrgManStatisticalReturns.Visible = false;

            // Monitoring starts here, so that SetNetworkMonitor in Load can read
            // CurrentNetworkState. The form then registers itself in the Unity container as the
            // IMainViewService instance.
            MyApp.NetworkContext.StartMonitor();
            MyApp.ServiceLocator.GetInstance<IUnityContainer>().RegisterInstance<IMainViewService>(this, new SafeLifeTimeManager());
        }
        #endregion

        #region ViewModel
        /// <summary>
        /// Hides, closes or shows the form as the view model asks. The event may arrive on another
        /// thread. In that case the same method is re-run on the UI thread through Invoke with the
        /// same argument, and the current call returns so the body runs only once.
        /// </summary>
        private void ViewModel_ExitStateChanging(string obj)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(ViewModel_ExitStateChanging), obj);
                return;
            }
            // "hide" hides and "close" closes. Any other value, including null, shows the form.
            if (obj == "hide")
            {
                Hide();
            }
            else if (obj == "close")
            {
                Close();
            }
            else 
            {
                Show();
            }
        }

        /// <summary>
        /// Docks a view model's new host view into the content panel. HostChanging subscribers are
        /// told about the previous and the new host before the duplicate check. They are therefore
        /// notified even when frm is already hosted, and whatever they return, the method carries
        /// on.
        /// </summary>
        private void ViewModel_AddHosting(FrmViewBase frm)
        {
            if (hostChanging != null)
            {
                hostChanging(this.ViewModel.PrevHost, frm);
            }

            // A view that is already a child of the panel is not added twice, and SkinChanging is
            // skipped for it.
            if (this.pnlContent.Controls.Contains(frm))
            {
                return;
            }

            this.pnlContent.Controls.Add(frm);
            SkinChanging();
        }
        #endregion

        #region HostInitialize/Dispose
        /// <summary>
        /// 数据初始化
        /// </summary>
        private void HostInitialize()
        {
            // Resolves every IHost registered in the container and initialises each one in the
            // order they are returned.
            var serviceList= MyApp.ServiceLocator.GetInstance<IUnityContainer>().ResolveAll<IHost>();
            foreach (var item in serviceList)
            {
                item.Initialize();
            }
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        private void HostDisposed()
        {
            // Resolves the set again instead of reusing the list from HostInitialize. Which
            // objects get disposed therefore depends on how each IHost is registered in the
            // container.
            var serviceList =  MyApp.ServiceLocator.GetInstance<IUnityContainer>().ResolveAll<IHost>();
            foreach (var item in serviceList)
            {
                item.Dispose();
            }
        }
        #endregion

        #region override Methods

        /// <summary>
        /// Hooked up in RegisterEvents. It drops the event and command registrations so the command
        /// service no longer holds this form's handlers and controls.
        /// </summary>
        private void Form3_Disposed(object sender, EventArgs e)
        {
            UnRegisterEvents();
            this.UnRegisterCommands();
        }

        /// <summary>
        /// Load sequence. Two menu items are hidden, the form is handed to the network context, and
        /// the connection label is set. Then the home module is opened, the toolbar is laid out,
        /// the theme is applied, and finally the saved maximised state is restored.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            _logger.Debug("显示主界面");

            this.tlsBangZhu.Visible = false;
            this.tlsFanKui.Visible = false;
            this.pnlTitle.Visible = true;
            MyApp.NetworkContext.MainView = this;

            _logger.Debug("设置监控");
            SetNetworkMonitor();

            _logger.Debug("加载主页");
            // OnInitializeCommands binds this button to the OrgManHomepage command, so clicking it
            // from code opens the home module first.
            this.btnOrgManHomepage.PerformClicked();

            _logger.Debug("设置工具栏");
            // Must follow every Visible change on the toolbar buttons, because the layout counts
            // only visible buttons.
            this.SetToolBar();

            _logger.Debug("设置主题");
            this.SetBackGround();

            _logger.Debug("设置窗体最大化");
            // Maximising comes after SetToolBar. The right panel is anchored left and right, so it
            // stretches from the width computed here.
            SetFormsMaxState();

            _logger.Debug("主界面加载完");
        }

        #region OnInitializeBinding/OnInitializeCommands

        /// <summary>
        /// No bindings are set up for this view.
        /// </summary>
        protected override void OnInitializeBinding()
        {
        }

        #endregion
       
        /// <summary>
        /// Opens the settings menu centred under btnSz, in form client coordinates. Example with
        /// btnSz at (799, 3), 18×18, and a menu 94 wide: X = 799 − (94 − 18) / 2 = 761, Y = 3 + 18
        /// = 21. The location is read at click time, so anchoring on resize is taken into account.
        /// </summary>
        private void btnSz_Click(object sender, EventArgs e)
        {
            var sp = new Point();
            sp.X = btnSz.Location.X - (ctmSz.Width - btnSz.Width) / 2;
            sp.Y = btnSz.Location.Y + btnSz.Height;
            ctmSz.Show(this, sp);
        }

        /// <summary>
        /// Centres the pop-up under btnPiFu in screen coordinates, 3 px below it. Example: button
        /// at screen X 900, 18 wide, pop-up 200 wide gives X = 900 − 91 = 809. The point is only
        /// stored in Tag; this method does not set Location. A null form is ignored.
        /// </summary>
        private void ViewModel_BackColorChanging(Form frm)
        {
            if (frm != null)
            {
                var sp = new Point();
                var ssp = btnPiFu.PointToScreen(new Point(0, 0));
                sp.X = ssp.X - (frm.Width - btnPiFu.Width) / 2;
                sp.Y = ssp.Y + this.btnPiFu.Height + 3;
                frm.Tag = sp;

                frm.Show();
                // The handler is attached to each pop-up passed in, so closing it restores
                // transparency in the content area.
                frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            }
        }

        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetTransparent();
        }

        /// <summary>
        /// Closes the hosted views before disposing the hosts.
        /// </summary>
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseSubForm();
            HostDisposed();
        }
        
        /// <summary>
        /// Walks the panel's children from the end. A view that removes itself during CloseView
        /// then does not make the loop skip its neighbour. Children that are not IView are left
        /// alone.
        /// </summary>
        private void CloseSubForm()
        {
            for (int i = this.pnlContent.Controls.Count - 1; i >= 0; i--)
            {
                var frm = this.pnlContent.Controls[i] as IView;
                if (frm != null)
                {
                    frm.CloseView();
                }
            }
        }

        /// <summary>
        /// The close button's rule. ForceExit closes at once. Otherwise, with CloseMainFormShowTip
        /// set, nothing happens unless the dialog returns OK. Then CloseTipMessageSetup decides:
        /// true closes the form, false minimises it, and Form3_SizeChanged sends that minimise to
        /// the tray. Without the tip, the same rule applies with no dialog.
        /// </summary>
        protected override void CloseForm()
        {
            if (GlobalVariant.Instance.ForceExit)
            {
                base.CloseForm();
                return;
            }
            if (GlobalVariant.Instance.UserConfig.CloseMainFormShowTip)
            {
                FrmCloseDialog dialog = new FrmCloseDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (GlobalVariant.Instance.UserConfig.CloseTipMessageSetup)
                    {
                        base.CloseForm();
                    }
                    else
                    {
                        this.btnMin.PerformClicked();
                    }

                }

            }
            else
            {
                if (GlobalVariant.Instance.UserConfig.CloseTipMessageSetup)
                {
                    base.CloseForm();

                }
                else
                {
                    this.btnMin.PerformClicked();

                }

            }
        }

        private void SetNetworkMonitor()
        {
            // Only WebConnected counts as online (1). Every other network state shows as offline
            // (0).
            int tag = MyApp.NetworkContext.CurrentNetworkState == NetworkStatFlag.WebConnected ? 1 : 0;
            this.SetNetWorkState(tag);
        }

        private void SetFormsMaxState()
        {
            // Maximises through the title-bar button, so it goes the same way as a user click.
            if (GlobalVariant.Instance.UserConfig.MainViewIsMaxState)
            {
                btnMax.PerformClicked();
            }
        }

        private void SetBackGround()
        {
            // The theme name comes straight from user config. Transparency is then reapplied to
            // the content panel.
            MyApp.ThemeContext.ThemeName = GlobalVariant.Instance.UserConfig.MainViewBackColor;
            SetTransparent();
        }

        /// <summary>
        /// Clears the background of the panel and of its direct children only. Controls nested
        /// deeper keep their own colours.
        /// </summary>
        private void SetTransparent()
        {
            this.pnlContent.BackColor = Color.Transparent;
            foreach (var item in this.pnlContent.Controls)
            {
                var ctrl = item as Control;
                ctrl.BackColor = Color.Transparent;
            }
        }

        #endregion

        #region Event Registers
        /// <summary>
        /// Called once from the constructor. Load, Disposed and FormClosing are subscribed here
        /// rather than in the designer. The two status labels switch the whole form's cursor on
        /// mouse enter and leave.
        /// </summary>
        private void RegisterEvents()
        {
            this.ViewModel.HostAdding += new Action<FrmViewBase>(ViewModel_AddHosting);
            this.ViewModel.ExitStateChanging += new Action<string>(ViewModel_ExitStateChanging);
            this.ViewModel.BackColorChanging += new Action<Form>(ViewModel_BackColorChanging);
            this.notifyIcon1.MouseClick += new MouseEventHandler(notifyIcon1_MouseClick);
            this.SizeChanged += new EventHandler(Form3_SizeChanged);
            this.tlsXiaZai.MouseEnter += new EventHandler(CursorArrow_MouseEnter);
            this.tlsXiaZai.MouseLeave += new EventHandler(CursorHand_MouseLeave);

            this.tlsMessage.MouseEnter += new EventHandler(CursorArrow_MouseEnter);
            this.tlsMessage.MouseLeave += new EventHandler(CursorHand_MouseLeave);
            this.ctmSz.VisibleChanged += new EventHandler(ctmSz_VisibleChanged);
            this.Load += new EventHandler(Form3_Load);
            this.btnSz.Click += new EventHandler(btnSz_Click);
            this.Disposed += new EventHandler(Form3_Disposed);
            this.FormClosing += new FormClosingEventHandler(Form3_FormClosing);
        }

        /// <summary>
        /// Called from the Disposed handler, which also removes its own subscription here.
        /// </summary>
        private void UnRegisterEvents()
        {
            this.ViewModel.HostAdding -= new Action<FrmViewBase>(ViewModel_AddHosting);
            this.ViewModel.ExitStateChanging -= new Action<string>(ViewModel_ExitStateChanging);
            this.notifyIcon1.MouseClick -= new MouseEventHandler(notifyIcon1_MouseClick);
            this.SizeChanged -= new EventHandler(Form3_SizeChanged);
            this.tlsXiaZai.MouseEnter -= new EventHandler(CursorHand_MouseLeave);
            this.tlsXiaZai.MouseLeave -= new EventHandler(CursorArrow_MouseEnter);

            this.tlsMessage.MouseEnter -= new EventHandler(CursorHand_MouseLeave);
            this.tlsMessage.MouseLeave -= new EventHandler(CursorArrow_MouseEnter);

            this.ctmSz.VisibleChanged -= new EventHandler(ctmSz_VisibleChanged);
            this.btnSz.Click -= new EventHandler(btnSz_Click);
            this.Load -= new EventHandler(Form3_Load);
            this.Disposed -= new EventHandler(Form3_Disposed);

        }

        /// <summary>
        /// Each ID gets a display text, a view-model handler and an owning control. The six
        /// organisation-management navigation commands pass null as the control. XiaZai is
        /// registered with the status label, while OnInitializeCommands binds it to two controls.
        /// </summary>
        private void RegsiterCommands()
        {
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppNavigate.OrgManHomepage, "（机构管理端）首页", ViewModel.OrgManHomepage_Click, null);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppNavigate.OrgManAccountManage, "（机构管理端）帐号管理", ViewModel.OrgManAccountManage_Click, null);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppNavigate.OrgManResourceManage, "（机构管理端）资源管理", ViewModel.OrgManResourceManage_Click, null);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppNavigate.OrgManStatisticalReturns, "（机构管理端）统计报表", ViewModel.OrgManStatisticalReturns_Click, null);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppNavigate.OrgManMessageCenter, "（机构管理端）消息中心", ViewModel.OrgManMessageCenter_Click, null);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppNavigate.OrgManPersonalCenter, "（机构管理端）个人中心", ViewModel.OrgManPersonalCenter_Click, null);
            
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppNavigate.GongJuXiang, "工具箱", ViewModel.GongJuXiang_Click, this.btnGongJuXiang);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppNavigate.XiaZai, "下载管理", ViewModel.XiaZai_Click, this.tlsXiaZai);

            MyApp.CommandService.RegisterCommandID(StandardCommands.AppSet.PiFuCaiDan, "皮肤", ViewModel.PiFuCaiDan_Click, this.btnPiFu);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppSet.CeShi, "测试", ViewModel.CeShi_Click, this.btnCeShi);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppSet.SheZhi, "   设 置", ViewModel.SheZhi_Click,this.tlsSheZhi);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppSet.BangZhu, "   帮 助", ViewModel.BangZhu_Click,this.tlsBangZhu);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppSet.FanKui, "   反 馈", ViewModel.FanKui_Click,this.tlsFanKui);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppSet.GuanYu, "   关 于", ViewModel.GuanYu_Click, this.tlsGuanYu);
            MyApp.CommandService.RegisterCommandID(StandardCommands.AppSet.ZhuXiao, "   注 销", ViewModel.ZhuXiao_Click,this.tlsZhuXiao);
        }

        /// <summary>
        /// Called from the Disposed handler. It unregisters the same IDs that RegsiterCommands
        /// added, plus OnlineUpdate.
        /// </summary>
        private void UnRegisterCommands()
        {
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppNavigate.OrgManHomepage);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppNavigate.OrgManAccountManage);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppNavigate.OrgManResourceManage);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppNavigate.OrgManStatisticalReturns);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppNavigate.OrgManMessageCenter);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppNavigate.OrgManPersonalCenter);

            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppNavigate.GongJuXiang);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppNavigate.XiaZai);
            
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppSet.PiFuCaiDan);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppSet.CeShi);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppSet.SheZhi);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppSet.BangZhu);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppSet.FanKui);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppSet.GuanYu);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppSet.OnlineUpdate);
            MyApp.CommandService.UnRegisterCommandID(StandardCommands.AppSet.ZhuXiao);
        }

        /// <summary>
        /// Looks up each registered command by ID and binds it to its control. XiaZai is bound to
        /// both btnDownloading and tlsXiaZai, so the hidden toolbar button and the status label
        /// share one command.
        /// </summary>
        protected override void OnInitializeCommands()
        {
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.OrgManHomepage), this.btnOrgManHomepage);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.OrgManAccountManage), this.btnOrgManAccountManage);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.OrgManResourceManage), this.btnOrgManResourceManage);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.OrgManStatisticalReturns), this.btnOrgManStatisticalReturns);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.OrgManMessageCenter), this.btnOrgManMessageCenter);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.OrgManPersonalCenter), this.btnOrgManPersonalCenter);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.GongJuXiang), this.btnGongJuXiang);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.XiaZai), this.btnDownloading);

            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppSet.PiFuCaiDan), this.btnPiFu);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppSet.CeShi), this.btnCeShi);

            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppSet.SheZhi), this.tlsSheZhi);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppSet.BangZhu), this.tlsBangZhu);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppSet.FanKui), this.tlsFanKui);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppSet.GuanYu), this.tlsGuanYu);
            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppSet.ZhuXiao), this.tlsZhuXiao);

            CommandManager.Bind(MyApp.CommandService.FindCommand(StandardCommands.AppNavigate.XiaZai), this.tlsXiaZai);
        }

        #endregion

        #region CMS软件设置事件

        /// <summary>
        /// Opens the setup dialog modally from the tray menu. The form is blocked until the dialog
        /// closes.
        /// </summary>
        private void tlsShowSetup_Click(object sender, EventArgs e)
        {
            FrmSetup fs = new FrmSetup();
            fs.ShowDialog();
        }

        private void tlsClose_Click(object sender, EventArgs e)
        {
            // Calls the base close directly. This skips the override's tip dialog and
            // minimise-to-tray rule, so the tray's exit always closes the form.
            base.CloseForm();
        }

        #endregion

        #region 窗体最小化代理方法

        /// <summary>
        /// When CloseTipMessageSetup is false, minimising hides the window and shows the tray icon.
        /// When it is true, the window minimises to the taskbar as usual.
        /// </summary>
        private void Form3_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized && !GlobalVariant.Instance.UserConfig.CloseTipMessageSetup)
            {
                this.Hide();
                notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// A left click restores the window and removes the tray icon. A right click opens the tray
        /// menu. Other buttons do nothing.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Visible = true;
                notifyIcon1.Visible = false;
                this.WindowState = FormWindowState.Normal;
                Focus();
            }
            else if (e.Button == MouseButtons.Right)
            {
                ctnSetup.Show();
            }
        }


        #endregion

        #region Implement IMainView

        /// <summary>
        /// Backing delegate for HostChanging. It stays null until someone subscribes, which is why
        /// ViewModel_AddHosting checks it before calling.
        /// </summary>
        private Func<Form, Form, bool> hostChanging;
        public event Func<Form, Form, bool> HostChanging
        {
            add { hostChanging += value; }
            remove { hostChanging -= value; }
        }

        /// <summary>
        /// 1 shows the connected text and image, and 0 shows the offline ones. Any other value
        /// leaves the label unchanged.
        /// </summary>
        public void SetNetWorkState(int isCon)
        {
            if (isCon == 1)
            {
                this.tlsConnectin.Text = "已成功联网";
                this.tlsConnectin.Image = Common.Res.ImageResource.core_main_networking;
            }
            else if (isCon == 0)
            {
                this.tlsConnectin.Text = "未成功联网";
                this.tlsConnectin.Image = Common.Res.ImageResource.core_main_networking_wrong;
            }
        }

        /// <summary>
        /// With isMdi true, the view becomes a borderless child that fills the content panel and
        /// sits on top of the others. TopLevel must be false first, because WinForms refuses to add
        /// a top-level form to a control collection. With isMdi false, the view is removed from the
        /// panel and shown as its own maximised window.
        /// </summary>
        public void FuLLForm(FrmViewBase frm, bool isMdi)
        {
            if (isMdi)
            {
                frm.TopLevel = false;
                frm.ControlBox = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                frm.IsMdiForm = true;
                frm.BackColor = Color.Transparent;
                this.pnlContent.Controls.Add(frm);
                frm.BringToFront();
            }
            else
            {
                this.pnlContent.Controls.Remove(frm);
                frm.TopLevel = true;
                frm.ControlBox = false;
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// 状态栏
        /// </summary>
        public StatusStrip StatusBar {
            get {
                // Gives callers the status strip itself, so they can add or change items on it.
                return this.ssrStatus;
            }
        }

        /// <summary>
        /// Splits an optional argument string off at the first '?'. For example,
        /// "moduleOrgManMessageCenter?id=5" invokes OrgManMessageCenter with "id=5". Without a '?',
        /// args is null. Names that match no case are ignored. A null moduleName throws at IndexOf.
        /// </summary>
        public void PerformClick(string moduleName)
        {
            int idx = moduleName.IndexOf('?');
            string args = null;
            if (idx >= 0)
            {
                args = moduleName.Substring(idx + 1);
                moduleName = moduleName.Substring(0, idx);
            }

            switch (moduleName)
            {
                case "moduleOrgManHomepage":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.OrgManHomepage, args);
                    break;
                case "moduleOrgManAccountManage":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.OrgManAccountManage, args);
                    break;
                case "moduleOrgManResourceManage":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.OrgManResourceManage, args);
                    break;
                case "moduleOrgManStatisticalReturns":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.OrgManStatisticalReturns, args);
                    break;
                case "moduleOrgManMessageCenter":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.OrgManMessageCenter, args);
                    break;
                case "moduleOrgManPersonalCenter":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.OrgManPersonalCenter, args);
                    break;
                //头部Tools
                case "moduleTools":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.GongJuXiang, args);
                    break;
                case "moduleTransferTask":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.XiaZai, args);
                    break;
                // These two IDs go through GlobalInvoke like the rest, but this form does not
                // register them.
                case "moduleReader":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.YueDuKongJian, args);
                    break;
                case "modulearchive":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppNavigate.XueXiDangAn, args);
                    break;

                // "exitApp" is routed to the ZhuXiao command, the same one the settings menu's
                // last item is bound to.
                case "exitApp":
                    MyApp.CommandService.GlobalInvoke(DorlaTo.Common.StandardCommands.AppSet.ZhuXiao, args);
                    break;
            }
        }

        /// <summary>
        /// Does nothing in this view.
        /// </summary>
        public void CloseModuleView(FrmViewBase frm)
        {
        }

        /// <summary>
        /// Does nothing in this view.
        /// </summary>
        public void SetCouldLocation(bool flag)
        {
        }

        /// <summary>
        /// 刷新UCBook首页
        /// </summary>
        public void RefreshHome()
        {
        }
        #endregion


        /// <summary>
        /// Holds the worker from the most recent StartProgress call. Each call replaces it.
        /// </summary>
        BackgroundWorker _progress;
        /// <summary>
        /// The worker raises this on the thread that started it, so touching the progress bar here
        /// is done from the UI thread. The handlers are removed from whichever worker _progress
        /// holds at that moment, and the bar is hidden again.
        /// </summary>
        void _progress_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this._progress.ProgressChanged -= new ProgressChangedEventHandler(this._progress_ProgressChanged);
            this._progress.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this._progress_RunWorkerCompleted);

            this.tlsProgressBar.Enabled = false;
            this.tlsProgressBar.Visible = false;
        }

        void _progress_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value must lie within the bar's range (0 to 100 by default), or the setter
            // throws. A UserState that is not a string gives a null tooltip.
            tlsProgressBar.Value = e.ProgressPercentage;
            tlsProgressBar.ToolTipText = e.UserState as string;
        }

        /// <summary>
        /// 开启一个线程，按范围取值
        /// </summary>
        /// <param name="hander"></param>
        public void StartProgress(DoWorkEventHandler hander)
        {
            // A new worker is made on each call. The DoWork handler runs off the UI thread and
            // reports through ReportProgress on the worker it receives as sender.
            this._progress = new BackgroundWorker();
            this._progress.WorkerReportsProgress = true;
            this._progress.ProgressChanged += new ProgressChangedEventHandler(this._progress_ProgressChanged);
            this._progress.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_progress_RunWorkerCompleted);
            this._progress.DoWork += hander;

            this.tlsProgressBar.Enabled = true;
            this.tlsProgressBar.Visible = true;
            // The bar is shown before the work starts, so progress reported early is visible
            // straight away.
            this._progress.RunWorkerAsync();
        }

        /// <summary>
        /// 取值范围是从0到100
        /// </summary>
        /// <param name="interval"></param>
        public void SetProgressValue(int interval)
        {

            // Values outside 0 to 100 become 100, which hides the bar. Examples: −5 hides the bar
            // with value 100, 40 shows it at 40, and 100 hides it.
            if (interval < 0 || interval > 100)
            {
                interval = 100;
            }

            if (interval == 100)
            {
                this.tlsProgressBar.Enabled = false;
                this.tlsProgressBar.Visible = false;
            }
            else
            {
                this.tlsProgressBar.Enabled = true;
                this.tlsProgressBar.Visible = true;
            }
            
            this.tlsProgressBar.Value = interval;
        }
                
        /// <summary>
        /// Subscribed in RegisterEvents but has no body.
        /// </summary>
        void ctmSz_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the settings menu height to 22 px per visible item plus 10. The separator also
        /// counts as 22 here. Example: with four items visible, 4 × 22 + 10 = 98.
        /// </summary>
        private void CalcSetups()
        {
            int lb = 0;
            lb += SetToolStripItemHeight(tlsSheZhi);
            lb += SetToolStripItemHeight(tlsBangZhu);
            lb += SetToolStripItemHeight(tlsFanKui);
            lb += SetToolStripItemHeight(tlsGuanYu);
            lb += SetToolStripItemHeight(tlsSeparator);
            lb += SetToolStripItemHeight(tlsZhuXiao);

            ctmSz.Height = lb + 10;
        }

        /// <summary>
        /// Visible items are resized to 66×22 and count 22. Hidden items keep their size and count
        /// 0.
        /// </summary>
        private int SetToolStripItemHeight(ToolStripItem item)
        {
            if (item.Visible)
            {
                item.Size = new Size(66, 22);
                return 22;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Lays the toolbar buttons out left to right with a 3 px gap, then fits the right panel
        /// into the space left over. Example: five 72 px buttons, the 3 px divider and one more 72
        /// px button give w = 6 × 75 + 6 = 456. pnlTools becomes 459 wide, and pctRight moves to X
        /// = 128 + 459 + 3 = 590 with width Width − 125 − 459 − 15.
        /// </summary>
        private void SetToolBar()
        {
            int x = 0, w = 0;
            int span = 3;

            w += SetButtonX(btnOrgManHomepage, ref x);
            w += SetButtonX(btnOrgManAccountManage, ref x);
            w += SetButtonX(btnOrgManResourceManage, ref x);
            w += SetButtonX(btnOrgManStatisticalReturns, ref x);
            w += SetButtonX(btnOrgManMessageCenter, ref x);
            w += SetButtonX(btnOrgManPersonalCenter, ref x);
            w += SetButtonX(btnfgx, ref x);
            w += SetButtonX(btnGongJuXiang, ref x);
            w += SetButtonX(btnDownloading, ref x);

            pnlTools.Width = w + span;
            pctRight.Location = new Point(pnlTools.Location.X + pnlTools.Width + span, pctRight.Location.Y);
            pctRight.Width = this.Width - this.pctLogo.Width - pnlTools.Width - (5 * span);
        }

        /// <summary>
        /// A visible button is placed at x, and x then advances past it plus a 3 px gap. The return
        /// value is the same step, so the caller's sum equals the final x.
        /// </summary>
        private int SetButtonX(DorlaTo.Common.Controls.CustomButton.ImageButton btn, ref int x)
        {
            if (btn.Visible)
            {
                btn.Location = new Point(x, 0);
                x = x + btn.Width + 3;
                return btn.Width + 3;
            }
            else
            {
                return 0;
            }
        }

        #region 光标事件
       
            /// <summary>
            /// Despite its name, this restores the default cursor when the mouse leaves. It is
            /// attached to MouseLeave of both status labels.
            /// </summary>
            private void CursorHand_MouseLeave(object sender, EventArgs e)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                System.Console.WriteLine("");
            }

            /// <summary>
            /// Despite its name, this sets the hand cursor on the whole form while the mouse is
            /// over either status label.
            /// </summary>
            private void CursorArrow_MouseEnter(object sender, EventArgs e)
            {
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        #endregion
    }
}
