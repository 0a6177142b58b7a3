using System;
using System.Runtime.InteropServices;

namespace VisualDebugTool.Tests
{
    /// <summary>
    /// Under Xvfb no window manager runs. This does the one thing of one that the tray job needs:
    /// it marks a window minimised (_NET_WM_STATE_HIDDEN) or restored, which Mono reads back as
    /// Form.WindowState and answers with a Resize.
    /// </summary>
    static class WindowManager
    {
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")] static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, IntPtr[] data, int count);
        [DllImport("libX11")] static extern int XFlush(IntPtr display);

        static readonly IntPtr display = XOpenDisplay(IntPtr.Zero);

        public static void SetMinimised(IntPtr handle, bool minimised)
        {
            // Mono reads the state from the frame window that holds the form's client window.
            XQueryTree(display, handle, out IntPtr root, out IntPtr frame, out IntPtr children, out int count);
            IntPtr[] state = minimised ? new[] { XInternAtom(display, "_NET_WM_STATE_HIDDEN", false) } : new IntPtr[0];
            XChangeProperty(display, frame, XInternAtom(display, "_NET_WM_STATE", false), (IntPtr)4, 32, 0, state, state.Length);
            XFlush(display);
        }
    }
}
