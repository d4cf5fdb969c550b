/*
 * Registers a system-wide hotkey with user32 against the window handle of a hidden nested form,
 * whose WndProc turns matching WM_HOTKEY messages into the Pressed event while Enabled is true.
 * Assigning CombinationKeys unregisters any current registration, stores the new value (or an
 * empty one when it has no key code) and registers again. HasRegistered mirrors the result of the
 * last register call, and Dispose unregisters before disposing the hidden form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// HotKey component.
    /// </summary>
    public class HotKey : IDisposable
    {
        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int modifiers, int virtualKey);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        #region Identifing Process Data

        readonly HotKeyForm Dummy;

        readonly int ID;

        #endregion

        #region Data

        CombinationKeys CombinationKeysStore;

        #endregion

        #region Property

        public bool Enabled { get; set; }

        public object Tag { get; set; }

        public CombinationKeys CombinationKeys
        {
            get { return CombinationKeysStore; }
            set
            {
                // When the same value is assigned again, nothing is replaced; registration is only
                // retried, which covers an earlier register call that failed.
                if (CombinationKeys.Equals(value))
                {
                    if (!HasRegistered && IsValid(CombinationKeys))
                    {
                        RegisterHotKey();
                    }
                    return;
                }

                // The old combination is released before the stored value changes, because the
                // unregister call uses the same ID and the window handle.
                if (HasRegistered)
                {
                    UnRegisterHotKey();
                }

                // A value whose KeyCode is None is not kept; it is replaced by a new empty
                // CombinationKeys, so no registration follows.
                SetCombinationKeys(value);

                if (IsValid(CombinationKeys))
                {
                    RegisterHotKey();
                }
            }
        }

        public bool HasRegistered { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Create HotKey with Enalbed property is true.
        /// </summary>
        public HotKey()
        {
            Dummy = new HotKeyForm(this);
            // The ID is the hash code of the nested form's type, and WndProc compares it against
            // WParam.
            ID = Dummy.GetType().GetHashCode();
            Enabled = true;
        }

        /// <summary>
        /// Release resource.
        /// </summary>
        public void Dispose()
        {
            if (HasRegistered)
            {
                UnRegisterHotKey();
            }
            Dummy.Dispose();
        }

        #endregion

        #region InnerMethod

        private void SetCombinationKeys(CombinationKeys value)
        {
            if (IsValid(value))
            {
                CombinationKeysStore = value;
            }
            else
            {
                ClearCombinationKeysStore();
            }
        }

        private bool IsValid(CombinationKeys keys)
        {
            return keys.KeyCode != Keys.None;
        }

        private void ClearCombinationKeysStore()
        {
            CombinationKeysStore = new CombinationKeys();
        }

        private void RegisterHotKey()
        {
            // HasRegistered takes the API's return value, so it stays false when the system
            // refuses the combination.
            HasRegistered = RegisterHotKey(Dummy.Handle, ID, (int)CombinationKeys.Modifiers, (int)CombinationKeys.KeyCode);
        }

        private void UnRegisterHotKey()
        {
            // The flag is cleared before the call and does not depend on whether unregistering
            // succeeds.
            HasRegistered = false;
            UnregisterHotKey(Dummy.Handle, ID);
        }

        #endregion

        #region HotKeyForm Class

        private class HotKeyForm : Form
        {
            readonly HotKey HotKey;

            public HotKeyForm(HotKey hotKey)
            {
                HotKey = hotKey;
            }

            protected override void WndProc(ref Message m)
            {
                const int WM_HOTKEY = 0x312;
                if (m.Msg == WM_HOTKEY)
                {
                    // WParam carries the registered ID; with Enabled false the hotkey stays
                    // registered but Pressed is not raised.
                    if (m.WParam == (IntPtr)HotKey.ID && HotKey.Enabled)
                    {
                        HotKey.OnPressed(EventArgs.Empty);
                    }
                }
                base.WndProc(ref m);
            }
        }

        #endregion

        #region User Event

        public event EventHandler Pressed;

        protected virtual void OnPressed(EventArgs e)
        {
            if (Pressed != null)
            {
                Pressed(this, e);
            }
        }
        #endregion
    }
}
