/*
 * Sets up the contacts window over a fresh temp folder holding settings, a copied extensions.csv,
 * one seeded local contact and one logged call from 6109, with an HTTP listener on port 18088
 * started over that folder. Tests reach the window's private fields by name and raise its
 * protected menu and timer handlers through reflection, pumping the message loop after each step.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using SOLVANIX;

namespace SmartPhone.Tests
{
    // Form_Contact as Program.Main creates it, with the engine's and the CTI's stand-ins, and
    // settings, contacts and the call log in files of the test's own.
    class ContactHost : IDisposable
    {
        public Form_Contact form;
        public string dir;
        /// <summary>
        /// Receives everything written to the console once the constructor swaps it in; tests
        /// search it for lines such as "MVBphone: Dial 6103".
        /// </summary>
        public StringWriter engine = new StringWriter();
        TextWriter console = Console.Out;
        HttpListener cti;

        public ContactHost(bool withcti = true)
        {
            dir = PhoneHost.Settings();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "extensions.csv"), Path.Combine(dir, "extensions.csv"));
            // The listener starts even when withcti is false, in which case only the URL key is
            // left unset; Dispose always closes it.
            cti = Cti.Cti.Start("http://127.0.0.1:18088/", dir);
            // Must be set before contact_save so that the seeded contact goes into this test's own
            // file.
            utils.contactcfgfile = Path.Combine(dir, "localcontact.xml");
            if (withcti)
                utils.config_setkey("webctibaseurl", "http://127.0.0.1:18088");
            contact_struct ct = new contact_struct();
            ct.contactname = "Wang";
            ct.phone = "13800138000";
            ct.unitname = "ACME";
            ct.gender = "男";
            utils.contact_save(ct);
            utils.calllist_add(null, "03-03 02:05", "6109", "来电", "未接");
            // Swapped before the window is built so its output from the very first step is
            // captured.
            Console.SetOut(engine);
            form = new Form_Contact();
            form.Show();
            Ui.Pump();
        }

        public T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field name fails here with
            // a NullReferenceException.
            return (T)typeof(Form_Contact).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public ListView Users { get { return Get<ListView>("listView_users"); } }
        public ListView Calls { get { return Get<ListView>("listView_calllist"); } }
        public UC_Phone Phone { get { return Get<UC_Phone>("uC_Phone1"); } }

        public ListViewItem User(string number)
        {
            // SubItems[1] holds the number; the first matching row wins, and null means there is
            // none.
            foreach (ListViewItem i in Users.Items)
                if (i.SubItems[1].Text == number)
                    return i;
            return null;
        }

        // right-click: the menu opens for the selection, then the item is clicked
        public void Menu(string strip, string item, ListViewItem select = null)
        {
            ListView lv = strip == "contextMenuStrip_calllist" ? Calls : Users;
            ((TabControl)lv.Parent.Parent).SelectedTab = (TabPage)lv.Parent;
            Ui.Pump(100);
            foreach (ListViewItem i in lv.Items)
                i.Selected = i == select;
            ContextMenuStrip menu = Get<ContextMenuStrip>(strip);
            // OnOpening is protected, so invoking it by reflection raises the menu's Opening
            // handlers for the current selection without showing the menu.
            typeof(ToolStripDropDown).GetMethod("OnOpening", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new System.ComponentModel.CancelEventArgs() });
            Get<ToolStripMenuItem>(item).PerformClick();
            Ui.Pump();
        }

        public void Tick()
        {
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Timer>("timer_main"), new object[] { EventArgs.Empty });
            Ui.Pump(200);
        }

        public void Dispose()
        {
            form.Dispose();
            cti.Close();
            Console.SetOut(console);
            Ui.Pump(50);
        }
    }
}
