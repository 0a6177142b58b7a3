using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VisualDebugTool.Tests
{
    /// <summary>
    /// A FrmClientMain shown on the tests' one UI thread, which runs a message loop as
    /// Program.Main does. The TCP dialogs are static, so every main window shares that thread.
    /// Do runs a step of a test on it.
    /// </summary>
    sealed class RunningForm : IDisposable
    {
        static readonly Control ui = StartUiThread();

        public FrmClientMain Form;

        public RunningForm()
        {
            FrmClientMain.number = 0;
            Form = (FrmClientMain)ui.Invoke(new Func<FrmClientMain>(() =>
            {
                var form = new FrmClientMain();
                form.Show();
                return form;
            }));
        }

        static Control StartUiThread()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                control = new Control();
                IntPtr created = control.Handle;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public T Do<T>(Func<T> step) { return (T)Form.Invoke(step); }

        public void Do(Action step) { Form.Invoke(step); }

        /// <summary>The named private field of the main window.</summary>
        public T Get<T>(string name)
        {
            return Field<T>(Form, name);
        }

        /// <summary>Delivers text to the window's message handler as a WM_COPYDATA, as a sender does.</summary>
        public void Send(string text)
        {
            var data = new FrmClientMain.COPYDATASTRUCT { lpData = text, cbData = Encoding.UTF8.GetByteCount(text) + 1 };
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, lParam, false);
            try
            {
                Do(() => typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Form, new object[] { Message.Create(Form.Handle, 0x4A, IntPtr.Zero, lParam) }));
            }
            finally
            {
                Marshal.DestroyStructure(lParam, typeof(FrmClientMain.COPYDATASTRUCT));
                Marshal.FreeHGlobal(lParam);
            }
        }

        public void Send(MSGEntity msg) { Send(JsonConvert.SerializeObject(msg)); }

        public static MSGEntity Msg(string level, string text)
        {
            return new MSGEntity { timeStr = "2026-12-14 10:00:00", pidIndentity = "test", msgLevel = level, msg = text, other = "o" };
        }

        /// <summary>Waits up to ten seconds for a condition checked on the form's thread.</summary>
        public bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100; i++)
            {
                if (Do(condition)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// Opens the static TCP dialog from its menu item as a user does, fills in 127.0.0.1 and the
        /// port, clicks the button and closes the dialog.
        /// </summary>
        public Form UseDialog(string menuItem, string dialogField, int port, string button)
        {
            var dialog = (Form)typeof(FrmClientMain).GetField(dialogField, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Form.BeginInvoke(new Action(() => Get<ToolStripMenuItem>(menuItem).PerformClick()));
            Xunit.Assert.True(WaitFor(() => dialog.Visible), "the dialog did not open");
            Do(() =>
            {
                Field<TextBox>(dialog, "txt_ip").Text = "127.0.0.1";
                Field<TextBox>(dialog, "txt_port").Text = port.ToString();
                Field<Button>(dialog, button).PerformClick();
                dialog.Close();
            });
            Xunit.Assert.True(WaitFor(() => !dialog.Visible), "the dialog did not close");
            return dialog;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            Do(() => Form.Close());
        }
    }
}
