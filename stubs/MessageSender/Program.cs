// Stand-in for a program that sends messages to VisualDebugTool. Such a program finds the window
// titled MsgRevTool_(ID:992d50765e1040198f3a897e24b20e60), as FindWindow does, and sends it a
// WM_COPYDATA whose data is the JSON of an MSGEntity. Under Mono no window message crosses
// processes, so this one starts VisualDebugTool through its own entry point in this process, and
// hands each line of standard input to the window's message handler on the window's UI thread.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MessageSender
{
    static class Program
    {
        const string Title = "MsgRevTool_(ID:992d50765e1040198f3a897e24b20e60)";
        const int WM_COPYDATA = 0x4A;

        struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono MessageSender.exe path/to/VisualDebugTool.exe < messages.txt");
                return 2;
            }
            string exe = Path.GetFullPath(args[0]);
            // The exe's .config redirects don't apply here, so its own dependencies come from its folder.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string dll = Path.Combine(Path.GetDirectoryName(exe), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
            };
            Assembly program = Assembly.LoadFrom(exe);
            Thread ui = new Thread(() => program.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            Form window = FindWindow(Title);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            string line;
            while ((line = Console.In.ReadLine()) != null && !window.IsDisposed)
            {
                COPYDATASTRUCT data = new COPYDATASTRUCT { lpData = line, cbData = Encoding.UTF8.GetByteCount(line) + 1 };
                IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(data));
                Marshal.StructureToPtr(data, lParam, false);
                window.Invoke(new Action(() =>
                    wndProc.Invoke(window, new object[] { Message.Create(window.Handle, WM_COPYDATA, IntPtr.Zero, lParam) })));
                Marshal.DestroyStructure(lParam, typeof(COPYDATASTRUCT));
                Marshal.FreeHGlobal(lParam);
            }
            // The window stays open for its user until the program exits.
            ui.Join();
            return 0;
        }

        static Form FindWindow(string title)
        {
            while (true)
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Text == title && form.IsHandleCreated)
                    {
                        return form;
                    }
                }
                Thread.Sleep(100);
            }
        }
    }
}
