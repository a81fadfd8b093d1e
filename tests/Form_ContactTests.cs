/*
 * Drives the contacts window end to end through ContactHost. It covers the lists filled from the
 * seeded files and the HTTP listener, context-menu actions on contacts and logged calls, the SMS
 * form, view switching, the main menu and keys typed into the list. Each test runs inside Ui.Run
 * on a host of its own. It reads results from the list views, the saved files and the console text
 * in h.engine. Dialogs are answered by registering Ui.WhenShown or Ui.WhenMessage before the step
 * that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLVANIX;
using Xunit;

namespace SmartPhone.Tests
{
    // The program's jobs, in its main window.
    public class Form_ContactTests
    {
        [Fact]
        public void TheWindowStartsRegisteredWithItsListsFilled()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    Assert.Equal(new[] { "联系人", "拨号盘", "呼叫记录" }, h.Get<TabControl>("tabControl_main").TabPages.Cast<TabPage>().Select(t => t.Text));
                    // Registration comes from autoregister, which PhoneHost.Settings turns on by
                    // default.
                    Assert.True(h.Phone.RegStatus);
                    // Group 0 holds the company extensions read through the listener from the
                    // copied extensions.csv; group 1 holds the local contact saved by the host.
                    Assert.Equal(new[] { "6102", "6103", "6104", "6105" }, h.Users.Groups[0].Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    Assert.Equal("13800138000", h.Users.Groups[1].Items[0].SubItems[1].Text);
                    // Group 0 of the call log holds the seeded call from 6109.
                    Assert.Equal("6109", h.Calls.Groups[0].Items[0].Text);
                }
            });
        }

        [Fact]
        public void TheDirectoryShowsStatusIconsAndFollowsTheTimer()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    Assert.Equal("globalcon.png", h.User("6102").ImageKey);
                    Assert.Equal("globalcon_red.png", h.User("6103").ImageKey);
                    Assert.Equal("globalcon_gray.png", h.User("6104").ImageKey);
                    Assert.Equal("globalcon_gray.png", h.User("6105").ImageKey);
                    Assert.Equal("Li Si", h.User("6102").ToolTipText);

                    // A row appended to the folder's extensions.csv shows up only after the timer
                    // tick that follows.
                    File.AppendAllText(Path.Combine(h.dir, "extensions.csv"), "6106,周八,Zhou Ba,SIP/6106,,from-internal,2\n");
                    h.Tick();
                    Assert.Equal(5, h.Users.Groups[0].Items.Count);
                    Assert.Equal("globalcon_red.png", h.User("6106").ImageKey);
                    // The reload keeps the local contact alongside the five extensions.
                    Assert.NotNull(h.User("13800138000"));
                }
            });
        }

        [Fact]
        public void WithNoCtiUrlTheDirectoryIsSkippedAndStays()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost(withcti: false))
                {
                    // Without the URL key no extensions are loaded and a timer tick adds none, so
                    // only the local contact remains.
                    Assert.Empty(h.Users.Groups[0].Items);
                    Assert.Single(h.Users.Groups[1].Items);
                    h.Tick();
                    Assert.Single(h.Users.Items);
                }
            });
        }

        [Fact]
        public void LocalContactsAreAddedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    string said = "";
                    // An empty argument opens the form for a new contact. With only a name filled
                    // in, OK is refused with a message and nothing is saved.
                    var empty = new Form_Contactedit("");
                    empty.Show();
                    Ui.Find<TextBox>(empty, "tb_name").Text = "Li";
                    // Registered before the click so that the message box the click opens is
                    // answered and its text kept.
                    Ui.WhenMessage(t => said = t);
                    Ui.Find<Button>(empty, "bt_ok").PerformClick();
                    Ui.Pump();
                    Assert.Contains("请输入姓名和号码!", said);
                    Assert.Single(utils.contact_list());
                    empty.Dispose();

                    // The handler is registered before the menu click that opens the dialog; it
                    // then fills the dialog and presses OK.
                    Ui.WhenShown<Form_Contactedit>("bt_ok", f =>
                    {
                        Ui.Find<TextBox>(f, "tb_name").Text = "Li";
                        Ui.Find<TextBox>(f, "tb_phone").Text = "6201";
                    });
                    h.Menu("contextMenuStrip_contact", "tsmi_add");
                    // The new contact joins the seeded one in group 1.
                    Assert.Equal(2, h.Users.Groups[1].Items.Count);

                    Ui.WhenShown<Form_Contactedit>("bt_ok", f =>
                    {
                        Assert.Equal("Li", Ui.Find<TextBox>(f, "tb_name").Text);
                        Ui.Find<TextBox>(f, "tb_phone").Text = "6202";
                        Ui.Find<ComboBox>(f, "cbx_gender").Text = "女";
                    });
                    // 6201 is selected, so the edit form opens on it, as the name check shows.
                    // After its phone becomes 6202, the row is found under the new number.
                    h.Menu("contextMenuStrip_contact", "tsmi_edit", h.User("6201"));
                    Assert.Equal("女,", h.User("6202").ToolTipText);

                    // Deletes the seeded contact, leaving only the edited one in the saved file
                    // and in the list.
                    h.Menu("contextMenuStrip_contact", "tsmi_del", h.User("13800138000"));
                    Assert.Equal(new[] { "6202" }, utils.contact_list().Select(c => c.phone));
                    Assert.Single(h.Users.Groups[1].Items);

                    // a company extension is not deleted
                    h.Menu("contextMenuStrip_contact", "tsmi_del", h.User("6102"));
                    Assert.NotNull(h.User("6102"));
                }
            });
        }

        [Fact]
        public void EditOrDeleteWithNothingSelectedAsksForAContact()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    string said = "";
                    Ui.WhenMessage(t => said += t);
                    // No row is selected, so edit and delete both answer with the same message,
                    // and said accumulates both texts.
                    h.Menu("contextMenuStrip_contact", "tsmi_edit");
                    Ui.WhenMessage(t => said += t);
                    h.Menu("contextMenuStrip_contact", "tsmi_del");
                    // Splitting on the message and subtracting one counts its occurrences, which
                    // must be 2.
                    Assert.Equal(2, said.Split(new[] { "请选择联系人!" }, StringSplitOptions.None).Length - 1);
                    Assert.False(h.Get<ToolStripMenuItem>("tsmi_edit").Visible);
                }
            });
        }

        [Fact]
        public void AContactOrALoggedCallIsCalledFromItsMenu()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    // The engine reports Dial, and the line moves to 6, the outgoing state.
                    h.Menu("contextMenuStrip_contact", "tsmi_call", h.User("6103"));
                    Assert.Contains("MVBphone: Dial 6103", h.engine.ToString());
                    Assert.Equal(6, h.Phone.LineStatus);

                    // busy line: not offered, and a click does nothing
                    h.Menu("contextMenuStrip_calllist", "tsmi_callit", h.Calls.Items[0]);
                    Assert.False(h.Get<ToolStripMenuItem>("tsmi_callit").Visible);
                    Assert.DoesNotContain("Dial 6109", h.engine.ToString());

                    Ui.FarEnd("BYE");
                    // The row is picked by its text, since the ended call has been logged as a
                    // further row.
                    h.Menu("contextMenuStrip_calllist", "tsmi_callit", h.Calls.Items.Cast<ListViewItem>().First(i => i.Text == "6109"));
                    Assert.Contains("MVBphone: Dial 6109", h.engine.ToString());
                }
            });
        }

        [Fact]
        public void AnSmsReachesTheCtisOutbox()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    string said = "";
                    Ui.WhenShown<Form_sms>("bt_send", f =>
                    {
                        Assert.Equal("13800138000", Ui.Find<TextBox>(f, "tb_mobile").Text);
                        // The ampersand and the non-ASCII characters check that the text reaches
                        // the outbox file unchanged.
                        Ui.Find<TextBox>(f, "tb_content").Text = "你好 & bye";
                        Ui.WhenMessage(t => said = t);
                    });
                    h.Menu("contextMenuStrip_contact", "tsmi_sms", h.User("13800138000"));
                    Assert.Contains("短信已发送!", said);
                    // The outbox file sits in the host's folder, and its last line ends with the
                    // mobile and the text, separated by tabs.
                    Assert.EndsWith("\t13800138000\t你好 & bye\n", File.ReadAllText(Path.Combine(h.dir, "sms_outbox.txt")));
                    // A successful send closes the SMS form.
                    Assert.Empty(Application.OpenForms.OfType<Form_sms>());

                    // For the extension 6102 the form opens with an empty mobile box and is
                    // cancelled.
                    Ui.WhenShown<Form_sms>("bt_cancel", f => Assert.Equal("", Ui.Find<TextBox>(f, "tb_mobile").Text));
                    h.Menu("contextMenuStrip_contact", "tsmi_sms", h.User("6102"));
                }
            });
        }

        [Fact]
        public void AnSmsIsRefusedWithoutNumberTextOrCtiUrl()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost(withcti: false))
                {
                    string said = "";
                    // Opened directly, in a host whose settings lack the CTI URL key, with the
                    // content box still empty.
                    var f = new Form_sms("请输入手机号码", "13800138000", "");
                    f.Show();
                    Ui.WhenMessage(t => said += t);
                    Ui.Find<Button>(f, "bt_send").PerformClick();
                    Ui.Pump();
                    // The missing text is reported first; the missing URL is reported only once
                    // text has been filled in.
                    Assert.Contains("请输入手机号码和短信内容!", said);

                    Ui.Find<TextBox>(f, "tb_content").Text = "hi";
                    Ui.WhenMessage(t => said += t);
                    Ui.Find<Button>(f, "bt_send").PerformClick();
                    Ui.Pump();
                    Assert.Contains("未设置CTI地址", said);
                    // No outbox file is written when the send is refused.
                    Assert.False(File.Exists(Path.Combine(h.dir, "sms_outbox.txt")));
                    f.Dispose();
                }
            });
        }

        [Fact]
        public void TheContactListChangesItsView()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    // Select is lazy, so each click runs only when ToArray walks the sequence, and
                    // the view is read right after its own click.
                    var views = new[] { "tsmi_viewlist", "tsmi_viewlarge", "tsmi_viewsmall", "tsmi_tile", "tsmi_viewdetail" }.Select(m =>
                    {
                        h.Get<ToolStripMenuItem>(m).PerformClick();
                        return h.Users.View;
                    });
                    Assert.Equal(new[] { View.List, View.LargeIcon, View.SmallIcon, View.Tile, View.Details }, views.ToArray());
                }
            });
        }

        [Fact]
        public void TheCallLogShowsTheCallsAndDeletesTheSelected()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    h.Phone.Dial("6102");
                    Ui.FarEnd("ANSWER");
                    Ui.FarEnd("BYE");
                    // The answered outgoing call is logged in group 1 once the far end hangs up.
                    Assert.Equal("6102", h.Calls.Groups[1].Items[0].Text);
                    Assert.Equal("接通", h.Calls.Groups[1].Items[0].SubItems[2].Text);

                    // Deletes the seeded 6109 entry, which is removed from the call log file as
                    // well.
                    h.Menu("contextMenuStrip_calllist", "tsmi_delete", h.Calls.Groups[0].Items[0]);
                    Assert.Single(h.Calls.Items);
                    Assert.DoesNotContain("6109", File.ReadAllText(utils.calllistcfgfile));
                }
            });
        }

        [Fact]
        public void TheMainMenuOpensSettingsAndAboutAndExitCloses()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    bool shown = false;
                    // Each dialog is answered by a registered handler that only records that it
                    // was shown.
                    Ui.WhenShown<Form_Set>("bt_cancel", f => shown = true);
                    h.Get<ToolStripMenuItem>("tsmi_set").PerformClick();
                    Assert.True(shown);

                    bool about = false;
                    Ui.WhenShown<About>("bt_ok", f => about = true);
                    h.Get<ToolStripMenuItem>("tsmi_about").PerformClick();
                    Assert.True(about);

                    // Exit hides the window, stops the main timer and unregisters the engine.
                    h.Get<ToolStripMenuItem>("tsmi_exit").PerformClick();
                    Ui.Pump();
                    Assert.False(h.form.Visible);
                    Assert.False(h.Get<Timer>("timer_main").Enabled);
                    Assert.Contains("MVBphone: UnRegister", h.engine.ToString());
                }
            });
        }

        [Fact]
        public void ThePhonesCloseButtonMinimizesAndItsExitCloses()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    Ui.Click(Ui.Find<PictureBox>(h.Phone, "pb_exit"));
                    // with no window manager under Xvfb the window stays up; the state it was given is read
                    Assert.Equal(FormWindowState.Minimized, typeof(Form).GetField("window_state", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(h.form));
                    Assert.True(h.form.Visible);

                    // Exit in the phone's own context menu closes the window just as the main
                    // menu's Exit does.
                    h.Phone.ContextMenuStrip.Items["tsmi_exit"].PerformClick();
                    Ui.Pump();
                    Assert.False(h.form.Visible);
                    Assert.Contains("MVBphone: UnRegister", h.engine.ToString());
                }
            });
        }

        [Fact]
        public void KeysTypedInTheWindowReachTheDialPad()
        {
            Ui.Run(() =>
            {
                using (var h = new ContactHost())
                {
                    var number = (Label)h.Phone.Controls.Find("lbl_callnumber", true)[0];
                    number.Text = "";
                    // The keys 6, 1, 0, 3, Back and 2 give 6102, because Back removes the 3.
                    foreach (Keys k in new[] { Keys.D6, Keys.D1, Keys.D0, Keys.D3, Keys.Back, Keys.D2 })
                        Ui.Key(h.Users, k);
                    Assert.Equal("6102", number.Text);
                    Ui.Key(h.Users, Keys.Enter);
                    Assert.Contains("MVBphone: Dial 6102", h.engine.ToString());
                    // Escape hangs up the call and returns the line to 0.
                    Ui.Key(h.Users, Keys.Escape);
                    Ui.Pump();
                    Assert.Equal(0, h.Phone.LineStatus);
                }
            });
        }
    }
}
