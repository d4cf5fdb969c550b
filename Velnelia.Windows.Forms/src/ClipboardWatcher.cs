using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Joins Windows' clipboard viewer chain and raises DrawClipboard on every clipboard change.
    /// </summary>
    public class ClipboardWatcher : IDisposable
    {
        [DllImport("user32.dll")]
        static extern IntPtr SetClipboardViewer(IntPtr hWndNewViewer);

        [DllImport("user32.dll")]
        static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        #region Identifing Process Data

        readonly ClipboardWatcherForm Dummy;

        readonly Timer CheckAndRegisterChainTimer = new Timer();

        /// <summary>
        /// The viewer after this one in the chain, to which every chain message is passed on.
        /// </summary>
        IntPtr NextViewer;

        #endregion

        #region Property

        public bool Enabled { get; set; }

        public bool CheckAndRegisterChainEnabled
        {
            get { return CheckAndRegisterChainTimer.Enabled; }
            set { CheckAndRegisterChainTimer.Enabled = value; }
        }

        /// <summary>
        /// Milliseconds between two CheckAndRegisterChain calls while CheckAndRegisterChainEnabled.
        /// </summary>
        public int CheckAndRegisterChainInterval
        {
            get { return CheckAndRegisterChainTimer.Interval; }
            set { CheckAndRegisterChainTimer.Interval = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Create ClipboardWatcher with Enabled property is true, already in the chain.
        /// </summary>
        public ClipboardWatcher()
        {
            Dummy = new ClipboardWatcherForm(this);
            CheckAndRegisterChainTimer.Tick += (sender, e) => CheckAndRegisterChain();
            Enabled = true;
            // Reading Handle creates the hidden window. Windows answers with a WM_DRAWCLIPBOARD at
            // once, before any handler is attached.
            NextViewer = SetClipboardViewer(Dummy.Handle);
        }

        /// <summary>
        /// Leaves the chain, joining the previous viewer to the next one.
        /// </summary>
        public void Dispose()
        {
            CheckAndRegisterChainTimer.Dispose();
            ChangeClipboardChain(Dummy.Handle, NextViewer);
            Dummy.Dispose();
        }

        #endregion

        /// <summary>
        /// A viewer that leaves the chain wrongly cuts off the viewers after it. Leaving and
        /// joining again puts this watcher back at the head, so it gets the changes again.
        /// </summary>
        public void CheckAndRegisterChain()
        {
            ChangeClipboardChain(Dummy.Handle, NextViewer);
            NextViewer = SetClipboardViewer(Dummy.Handle);
        }

        #region ClipboardWatcherForm Class

        /// <summary>
        /// This form is never shown. Its window handle only receives the chain messages.
        /// </summary>
        private class ClipboardWatcherForm : Form
        {
            const int WM_DRAWCLIPBOARD = 0x0308;

            const int WM_CHANGECBCHAIN = 0x030D;

            readonly ClipboardWatcher Watcher;

            public ClipboardWatcherForm(ClipboardWatcher watcher)
            {
                Watcher = watcher;
            }

            protected override void WndProc(ref Message m)
            {
                switch (m.Msg)
                {
                    case WM_DRAWCLIPBOARD:
                        // When Enabled is false, the event is suppressed but the chain still works.
                        if (Watcher.Enabled)
                        {
                            Watcher.OnDrawClipboard(new DrawClipboardEventArgs());
                        }
                        PassOn(ref m);
                        break;
                    case WM_CHANGECBCHAIN:
                        // WParam is the viewer leaving and LParam the one after it.
                        if (m.WParam == Watcher.NextViewer)
                        {
                            Watcher.NextViewer = m.LParam;
                        }
                        else
                        {
                            PassOn(ref m);
                        }
                        break;
                }
                base.WndProc(ref m);
            }

            private void PassOn(ref Message m)
            {
                if (Watcher.NextViewer != IntPtr.Zero)
                {
                    SendMessage(Watcher.NextViewer, m.Msg, m.WParam, m.LParam);
                }
            }
        }

        #endregion

        #region User Event

        public event EventHandler<DrawClipboardEventArgs> DrawClipboard;

        protected virtual void OnDrawClipboard(DrawClipboardEventArgs e)
        {
            if (DrawClipboard != null)
            {
                DrawClipboard(this, e);
            }
        }

        #endregion
    }
}
