using System;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SmartPhone.Tests
{
    // Runs a test's forms on a UI thread of its own and reaches them as the user does.
    static class Ui
    {
        public static void Run(Action test)
        {
            Exception error = null;
            var t = new Thread(() =>
            {
                try { test(); }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        // lets timers, posted events and modal dialogs run
        public static void Pump(int ms = 400)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // the far end, through the engine stand-in's UDP port
        public static void FarEnd(string command)
        {
            using (var udp = new UdpClient())
            {
                byte[] b = Encoding.UTF8.GetBytes(command);
                udp.Send(b, b.Length, "127.0.0.1", 4569);
            }
            Pump();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        // a left click as the X driver delivers it: button down and up on the control's window
        public static void Click(Control c)
        {
            MethodInfo wndproc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            IntPtr at = (IntPtr)((5 << 16) | 5);
            wndproc.Invoke(c, new object[] { Message.Create(c.Handle, 0x0201, (IntPtr)1, at) });
            wndproc.Invoke(c, new object[] { Message.Create(c.Handle, 0x0202, IntPtr.Zero, at) });
            Pump(100);
        }

        // closes the first open form of type T with the button named, once it shows
        public static void WhenShown<T>(string button, Action<T> fill = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Dispose();
                        if (fill != null)
                            fill((T)f);
                        Find<Button>(f, button).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }
    
        // a key typed while the control has the focus
        public static void Key(Control c, Keys key)
        {
            MethodInfo wndproc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            wndproc.Invoke(c, new object[] { Message.Create(c.Handle, 0x0100, (IntPtr)key, IntPtr.Zero) });
            wndproc.Invoke(c, new object[] { Message.Create(c.Handle, 0x0101, (IntPtr)key, IntPtr.Zero) });
            Pump(100);
        }

        // answers the next message box and tells what it said
        public static void WhenMessage(Action<string> said)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name.Contains("MessageBox") && f.Visible)
                    {
                        timer.Dispose();
                        string text = "";
                        foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                            if (fi.FieldType == typeof(string))
                                text += fi.GetValue(f) + "|";
                        said(text);
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
