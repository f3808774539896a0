/*
 * Shows the user's preferences from GlobalVariant.Instance.UserConfig in check boxes and radio
 * buttons. Saving copies them back, updates the HKLM Run registry entry for auto-start, and
 * persists the config through the DAO layer. The constructor order matters: InitializeComponent
 * creates the controls before InitialForm fills them. EnableStart then disables the auto-start box
 * for non-administrators and attaches an error tip to it. Cancel closes without writing anything
 * back.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using DorlaTo.CustomControl.Controls.Tip;
using DorlaTo.Common;
using DorlaTo.Common.Controls;
using DorlaTo.Common.Controls.CustomButton;
using DorlaTo.Common.Global;
using DorlaTo.Define;
using DorlaTo.Platform.Core.App;
using DorlaTo.Platform.Core.Service;

namespace DorlaTo.Core.View
{
    public partial class FrmSetup : FrmBaseBigMsgDlg
    {
        /// <summary>
        /// Created only when the user is not an administrator, so it stays null otherwise;
        /// DisposeToolTip releases it.
        /// </summary>
        private ErrorTip _tip;
        private Panel pnlContent;
        private GroupBox gbButton;
        private GroupBox gbTop;
        private CheckBox chkDelResource;
        private CheckBox chkCloseMainForm;
        private RadioButton rdoExit;
        private RadioButton rdoMin;
        private Label label2;
        private BorderPanel borderPanel1;
        private ButtonEx btnCancel;
        private ButtonEx btnSave;
        private CheckBox chkStart;
        private CheckBox chkMaxState;
        private Label label1;

        public FrmSetup()
        {
            InitializeComponent();
            InitialForm();
            RegisterEvent();
            EnableStart();
        }

        private void RegisterEvent()
        {
        }

        private void InitialForm()
        {
            btnSave.SetDefaultButtonImage();
            btnCancel.SetDefaultButtonImage();

            chkCloseMainForm.Checked = GlobalVariant.Instance.UserConfig.CloseMainFormShowTip;
            chkDelResource.Checked = GlobalVariant.Instance.UserConfig.DelResourcesShowTip;
            // A true setting selects the exit option and false selects minimizing to the tray, so
            // exactly one radio button starts checked.
            if (GlobalVariant.Instance.UserConfig.CloseTipMessageSetup)
            {
                rdoMin.Checked = false;
                rdoExit.Checked = true;
            }
            else
            {
                rdoMin.Checked = true;
                rdoExit.Checked = false;
            }
            chkStart.Checked = GlobalVariant.Instance.UserConfig.AutoStart;
            chkMaxState.Checked = GlobalVariant.Instance.UserConfig.MainViewIsMaxState;
        }

        #region 事件处理

        private void btnSave_Click(object sender, EventArgs e)
        {
            GlobalVariant.Instance.UserConfig.CloseMainFormShowTip = chkCloseMainForm.Checked;
            GlobalVariant.Instance.UserConfig.DelResourcesShowTip = chkDelResource.Checked;
            // Only rdoExit is stored, because rdoMin shares its group box and is always its
            // complement.
            GlobalVariant.Instance.UserConfig.CloseTipMessageSetup = rdoExit.Checked;
            GlobalVariant.Instance.UserConfig.MainViewIsMaxState = chkMaxState.Checked;
            // Runs before SaveUserConfig so that the AutoStart value set inside Start is included
            // in what gets saved.
            Start(chkStart.Checked);
            MyApp.Facade.DaoLayer().CreateUserConfigDao().SaveUserConfig(GlobalVariant.Instance.UserConfig);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            DisposeToolTip();
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// 启动是否启动
        /// </summary>
        private void Start(bool isAuto)
        {
            // For non-administrators the box is disabled, so the registry is untouched and
            // AutoStart keeps its loaded value.
            if (!chkStart.Enabled) return;
            try
            {
                if (isAuto)
                {
                    RegistryKey hkml = Registry.LocalMachine;
                    RegistryKey rk1 = hkml.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                    // The Run entry "soldevo" holds the full executable path, which is launched at
                    // logon.
                    rk1.SetValue("soldevo", Application.ExecutablePath);
                    rk1.Close();
                    hkml.Close();
                }
                else
                {
                    RegistryKey hkml = Registry.LocalMachine;
                    RegistryKey rk1 = hkml.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                    // Passing false means a missing value does not throw, so turning off an entry
                    // that was never set succeeds.
                    rk1.DeleteValue("soldevo", false);
                    rk1.Close();
                    hkml.Close();
                }
                // Reached only if the registry step succeeded, so a failure leaves AutoStart at
                // its previous value.
                GlobalVariant.Instance.UserConfig.AutoStart = isAuto;
            }
            catch (Exception)
            {
                // Any exception is reported as needing administrator rights, and the save
                // continues afterwards.
                MessageBoxDlg messageBoxDlg = new MessageBoxDlg();
                messageBoxDlg.InitialData("您需要管理员权限修改", "提示", MessageBoxButtons.OK, MessageBoxDlgIcon.Information);
                messageBoxDlg.ShowDialog();
            }
        }

        private void EnableStart()
        {
            chkStart.Enabled = GlobalEnvironment.Instance.IsAdministrator;
            if (!chkStart.Enabled)
            {
                InitializeErrorTooltip();
            }
        }

        private void InitializeErrorTooltip()
        {
            _tip = new ErrorTip(chkStart, "错误提示！", "没有系统管理员权限，无法使用此功能!");
        }

        private void DisposeToolTip()
        {
            // Returns early once _tip is null, so repeated calls or administrators without a tip
            // do nothing.
            if (_tip == null) return;
            _tip.Dispose();
            _tip = null;
        }

        #endregion
    }
}
