// Stand-in for Gma.UserActivityMonitor.GlobalEventProvider, the component that raises key and
// mouse events for input anywhere on the desktop through Windows' global hooks. Those hooks don't
// exist under Mono, so this one reports the key and mouse messages of the program's own windows,
// read with an IMessageFilter, and names the modifier keys as the Windows hook does.
namespace Gma.UserActivityMonitor
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class GlobalEventProvider : Component, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102, WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105;
        private const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207;

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;

        public GlobalEventProvider()
        {
            Application.AddMessageFilter(this);
        }

        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }

        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                    if (KeyDown != null) KeyDown(this, new KeyEventArgs(HookKey(m)));
                    break;
                case WM_KEYUP:
                case WM_SYSKEYUP:
                    if (KeyUp != null) KeyUp(this, new KeyEventArgs(HookKey(m)));
                    break;
                case WM_CHAR:
                    if (KeyPress != null) KeyPress(this, new KeyPressEventArgs((char)(long)m.WParam));
                    break;
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MBUTTONDOWN:
                    MouseButtons button = m.Msg == WM_LBUTTONDOWN ? MouseButtons.Left
                        : m.Msg == WM_RBUTTONDOWN ? MouseButtons.Right : MouseButtons.Middle;
                    if (MouseDown != null) MouseDown(this, new MouseEventArgs(button, 1, Cursor.Position.X, Cursor.Position.Y, 0));
                    break;
            }
            return false;
        }

        // The hook reports the left or right modifier key, where window messages name only the key.
        private static Keys HookKey(Message m)
        {
            Keys key = (Keys)(long)m.WParam & Keys.KeyCode;
            switch (key)
            {
                case Keys.ControlKey: return Keys.LControlKey;
                case Keys.ShiftKey: return Keys.LShiftKey;
                case Keys.Menu: return Keys.LMenu;
                default: return key;
            }
        }
    }
}
