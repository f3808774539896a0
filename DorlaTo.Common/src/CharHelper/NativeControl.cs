/*
 * Hooks into a control's window messages through NativeWindow and keeps that hook in step with the
 * control's handle: the handle is attached when it exists at construction or whenever
 * HandleCreated fires, released on HandleDestroyed, and the control's events are unhooked when it
 * is disposed. WndProc sends size messages to OnSize, which writes them to the console, and passes
 * every message on.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace DorlaTo.Common.CharHelper
{
    public class NativeControl : NativeWindow
    {
        private Control _parentForm;
        public NativeControl(Control parentForm)
        {
            _parentForm = parentForm;
            // Reading Handle makes the control create its window if it has none yet, so the handle
            // is usually assigned here at once.
            if(parentForm.Handle != IntPtr.Zero)
            {
                OnHandleCreated(parentForm, EventArgs.Empty);
            }
            RegisterEventHandlers();
        }

        ~NativeControl()
        {
            // _parentForm is null once OnParentDisposed has run and already unhooked the events.
            if(_parentForm != null)
            {
                UnregisterEventHandlers();
            }
        }

        private void RegisterEventHandlers()
        {
            _parentForm.HandleCreated += OnHandleCreated;
            _parentForm.HandleDestroyed += OnHandleDestroyed;
            _parentForm.TextChanged += OnTextChanged;
            _parentForm.Disposed += OnParentDisposed;
        }
        private void UnregisterEventHandlers()
        {
            _parentForm.HandleCreated -= OnHandleCreated;
            _parentForm.HandleDestroyed -= OnHandleDestroyed;
            _parentForm.TextChanged -= OnTextChanged;
            _parentForm.Disposed -= OnParentDisposed;
        }

        private void OnHandleCreated(object sender, EventArgs e)
        {
            AssignHandle(((Control)sender).Handle);
        }

        /// <summary>
        /// Releasing here lets OnHandleCreated attach the new handle if the control later recreates
        /// its window.
        /// </summary>
        private void OnHandleDestroyed(object sender, EventArgs e)
        {
            ReleaseHandle();
        }

        private void OnParentDisposed(object sender, EventArgs e)
        {
            if(_parentForm != null)
            {
                UnregisterEventHandlers();
            }
            _parentForm = null;
        }

        private void OnTextChanged(object sender, EventArgs e)
        {

        }

        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // handled is never set, so every message, SIZE and GETMINMAXINFO included, still
            // reaches base.WndProc.
            bool handled = false;
            switch(m.Msg)
            {
                case (int)Win32Messages.SIZE:
                    OnSize(m);
                    break;
                case (int)Win32Messages.GETMINMAXINFO:
                    break;
            }

            if(!handled)
            {
                base.WndProc(ref m);
            }
        }

        private void OnSize(Message m)
        {
            Console.WriteLine(m);
        }
    }
}
