/*
 * Puts the dial-pad control on a plain form beside a call-log list with two groups, and starts it
 * against a new temp folder of settings written by Settings. Console output goes to engine, so the
 * control's engine commands can be read back as text. The helpers find buttons, labels, menu items
 * and tooltips by name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SOLVANIX;

namespace SmartPhone.Tests
{
    // UC_Phone on a host form, as the program joins it: settings and call log in files of the
    // test's own, the engine's stand-in behind it, started and registered.
    class PhoneHost : IDisposable
    {
        public Form host = new Form();
        public UC_Phone uc;
        public ListView cdr = new ListView();
        public StringWriter engine = new StringWriter();
        TextWriter console = Console.Out;

        public PhoneHost(bool autoregister = true, string pass = "6101")
        {
            Settings(autoregister, pass);
            // Swapped before the control is created so its output from the start is captured;
            // Dispose restores it first.
            Console.SetOut(engine);
            uc = new UC_Phone();
            // Group 0 receives incoming calls and group 1 outgoing ones, as the call-log tests
            // show.
            cdr.Groups.Add(new ListViewGroup("呼入"));
            cdr.Groups.Add(new ListViewGroup("呼出"));
            host.Controls.Add(uc);
            host.Controls.Add(cdr);
            uc.CDRListView = cdr;
            host.Show();
            uc.UC_Phone_Start();
            Ui.Pump();
        }

        // a settings file and a call log of the test's own, in a new folder
        public static string Settings(bool autoregister = true, string pass = "6101")
        {
            // The Guid's N format gives 32 hex digits without dashes, so each call gets a folder
            // of its own.
            string dir = Path.Combine(Path.GetTempPath(), "smartphone-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            utils.cfgfile = Path.Combine(dir, "smartphone.xml");
            utils.calllistcfgfile = Path.Combine(dir, "calllists.xml");
            utils.iax2.withagent = false;
            // Resets the static settings before the fields below are set, since utils keeps them
            // between tests. An empty pass makes the registration fail.
            utils.iax2_init();
            utils.iax2.ip = "127.0.0.1";
            utils.iax2.user = "6101";
            utils.iax2.pass = pass;
            utils.iax2.autoregister = autoregister;
            utils.savecfg();
            return dir;
        }

        public Button Bt(string name) { return Ui.Find<Button>(uc, name); }
        public Label Lbl(string name) { return Ui.Find<Label>(uc, name); }
        public ToolStripItem Menu(string name) { return uc.ContextMenuStrip.Items[name]; }
        public string Number { get { return Lbl("lbl_callnumber").Text; } }
        /// <summary>
        /// toolTip1 is private, so it is read by reflection before it is asked for the named
        /// control's text.
        /// </summary>
        public string Tip(string name) { return ((ToolTip)typeof(UC_Phone).GetField("toolTip1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(uc)).GetToolTip(uc.Controls.Find(name, true)[0]); }

        public void Keys(params string[] buttons)
        {
            foreach (string b in buttons)
                Ui.Click(Bt(b));
        }

        public void Dispose()
        {
            Console.SetOut(console);
            host.Dispose();
            Ui.Pump(50);
        }
    }
}
