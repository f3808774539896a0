/*
 * Hosts a WebBrowser that loads a local HTML page from the application's base directory. Once the
 * page finishes loading, the form calls the page's script functions to pick what it shows. An
 * AccountDead object is set as the page's script host, so the page can close the form. The state
 * sent depends on _type, and for type 0 also on the current user's DeadStatus and ErrorInfo.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using log4net;
using DorlaTo.Platform.Core.App;
using DorlaTo.Common.Global;
using System.IO;
using DorlaTo.Common.Controls;

namespace DorlaTo.Core.View
{
    public partial class FrmAccountDeadline : FrmBaseBigMsgDlg
    {
        private int _type = 0;
        public FrmAccountDeadline()
        {
            InitializeComponent();
            this.initWb();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the browser is already wired and navigating
        /// before _type is stored. _type is read only in the document-completed handler.
        /// </summary>
        public FrmAccountDeadline(int type = 0)
            : this()
        {
            this._type = type;
        }

        private void initWb()
        {
            string strDir = AppDomain.CurrentDomain.BaseDirectory;
            string url = "";
            url = Path.Combine(strDir, @"tool\html\deadline\deadline.htm");
            // The script host is assigned before Navigate so page script can call CloseWin through
            // window.external.
            wb.ObjectForScripting = new AccountDead(this);
            wb.DocumentCompleted+=new WebBrowserDocumentCompletedEventHandler(wb_DocumentCompleted);
            wb.Navigate(url);

        }

        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.initWbDocment();
        }

        private void initWbDocment()
        {
            // Type 0 sends state 1 when DeadStatus is 2 and state 0 when it is 1. Any other status
            // sends no state, but ErrorInfo is still passed. Types 1 and 2 both send state 2, and
            // any other type sends nothing.
            if (this._type == 0)
            {
                if (GlobalVariant.Instance.User.DeadStatus == 2)
                {
                    this.wb.Document.InvokeScript("setState", new object[] { 1 });
                }
                else if (GlobalVariant.Instance.User.DeadStatus == 1)
                {
                    this.wb.Document.InvokeScript("setState", new object[] { 0 });
                }
                this.wb.Document.InvokeScript("setExpireinfo", new object[] { GlobalVariant.Instance.User.ErrorInfo });
            }
            else if (this._type == 1)
            {
                this.wb.Document.InvokeScript("setState", new object[] { 2 });
            }
            else if (this._type == 2)
            {
                this.wb.Document.InvokeScript("setState", new object[] { 2 });
            }
        }
    }

   

    /// <summary>
    /// ComVisible is needed for the WebBrowser to expose this object to script. It keeps the form
    /// it was given and closes it when the page calls CloseWin.
    /// </summary>
    [ComVisible(true),PermissionSet(SecurityAction.Demand,Name="FullTrust")]
    public class AccountDead
    {
        private Form _frm;
        public AccountDead(Form frm)
        {
            this._frm = frm;
        }
        public void CloseWin()
        {
            this._frm.Close();
        }
    }
}
