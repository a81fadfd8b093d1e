/*
 * Exercises the dial-pad control hosted by PhoneHost: registration, digit entry and dialing,
 * incoming calls and their dialog, hold, mute and DTMF, transfer, the call log, voicemail,
 * settings, devices and the API a host uses. Far-end events come in through Ui.FarEnd strings such
 * as "RING 6102 Alice", "ANSWER", "BYE" and "MWI 3", and the engine's commands are checked as
 * lines in p.engine. Keys are pressed either by clicking buttons or by setting KeyDownEvent.
 * Dialogs are answered by handlers registered before the step that opens them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using SOLVANIX;
using Xunit;

namespace SmartPhone.Tests
{
    // The dial-pad control's jobs, on the engine's stand-in.
    public class UC_PhoneTests
    {
        /// <summary>
        /// Line states as LineStatus reports them; the same numbers appear as the state in OnCalled
        /// events.
        /// </summary>
        const int IDLE = 0, OUTGOING = 6, RINGING = 10, CONNECTED = 18;

        [Fact]
        public void RegisterEnablesTheKeypadAndUnregisterDisablesIt()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost(autoregister: false))
                {
                    // With autoregister off, the control starts unregistered and the keypad stays
                    // disabled until the register menu item is used.
                    Assert.False(p.uc.RegStatus);
                    Assert.False(p.Bt("bt_key5").Enabled);

                    p.Menu("tsmi_register").PerformClick();
                    Ui.Pump();
                    Assert.True(p.uc.RegStatus);
                    Assert.Equal("已注册", p.Tip("pictureBox_register"));
                    Assert.True(p.Bt("bt_key5").Enabled);
                    Assert.True(p.Bt("bt_dial").Enabled);
                    // Hang-up stays disabled while no call is up.
                    Assert.False(p.Bt("bt_hangup").Enabled);

                    p.Menu("tsmi_unregister").PerformClick();
                    Assert.False(p.uc.RegStatus);
                    Assert.Equal("未注册", p.Tip("pictureBox_register"));
                    Assert.False(p.Bt("bt_key5").Enabled);
                    // Unregistering disables the keypad again and sends UnRegister to the engine.
                    Assert.Contains("MVBphone: UnRegister", p.engine.ToString());
                }
            });
        }

        [Fact]
        public void ARejectedRegistrationKeepsTheKeypadOff()
        {
            Ui.Run(() =>
            {
                // With an empty password, the automatic registration at start is refused and the
                // tooltip shows the rejected state.
                using (var p = new PhoneHost(pass: ""))
                {
                    Assert.False(p.uc.RegStatus);
                    Assert.Equal("拒绝", p.Tip("pictureBox_register"));
                    Assert.False(p.Bt("bt_dial").Enabled);
                }
            });
        }

        [Fact]
        public void DigitsMakeTheNumberAndDialCallsIt()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    // Cleared first so the digits start from an empty number.
                    p.Lbl("lbl_callnumber").Text = "";
                    // 6, 1, 0, 3, del and 2 leave 6102; star and pound are then appended, giving
                    // 6102*#.
                    p.Keys("bt_key6", "bt_key1", "bt_key0", "bt_key3", "bt_del", "bt_key2", "bt_star", "bt_pound");
                    Assert.Equal("6102*#", p.Number);
                    // Setting KeyDownEvent feeds a key as if typed. Two Backs drop # and *,
                    // NumPad9 adds 9 for 61029, and a last Back leaves 6102.
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.Back);
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.Back);
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.NumPad9);
                    Assert.Equal("61029", p.Number);
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.Back);

                    Ui.Click(p.Bt("bt_dial"));
                    Ui.Pump();
                    Assert.Equal(OUTGOING, p.uc.LineStatus);
                    Assert.Contains("MVBphone: Dial 6102", p.engine.ToString());
                    Assert.True(p.Bt("bt_hangup").Enabled);
                }
            });
        }

        [Fact]
        public void EnterDialsRedialCallsTheLastNumberAndDoubleClickClears()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    p.Lbl("lbl_callnumber").Text = "";
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.D7);
                    // Return dials the single digit 7, and Escape then hangs up.
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.Return);
                    Ui.Pump();
                    Assert.Equal(OUTGOING, p.uc.LineStatus);
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.Escape);
                    Ui.Pump();
                    Assert.Equal(IDLE, p.uc.LineStatus);

                    // the first digit after a call starts a new number
                    p.Keys("bt_key8");
                    Assert.Equal("8", p.Number);
                    // OnDoubleClick is protected, so it is invoked by reflection to double-click
                    // the number label, which clears it.
                    typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(p.Lbl("lbl_callnumber"), new object[] { EventArgs.Empty });
                    Assert.Equal("", p.Number);

                    Ui.Click(p.Bt("bt_redial"));
                    Ui.Pump();
                    // Redial dials 7, the last number called, so "Dial 7" now appears twice;
                    // splitting on it and subtracting one counts the occurrences.
                    Assert.Equal(2, p.engine.ToString().Split(new[] { "MVBphone: Dial 7" }, StringSplitOptions.None).Length - 1);
                }
            });
        }

        [Fact]
        public void AnIncomingCallAsksAndTheChoiceIsCarriedOut()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    var calls = new List<string>();
                    p.uc.OnCalled += (s, e) => calls.Add(e.state + " " + e.remotenumber + " " + e.remotename);

                    // The dialog handler is registered before the ring so the dialog is answered
                    // with accept as soon as it shows.
                    Ui.WhenShown<Form_Callin>("bt_accept");
                    Ui.FarEnd("RING 6102 Alice");
                    Assert.Equal(CONNECTED, p.uc.LineStatus);
                    Assert.Equal("6102", p.Number);
                    // Ends the answered call before the next ring.
                    Ui.FarEnd("BYE");

                    Ui.WhenShown<Form_Callin>("bt_reject");
                    Ui.FarEnd("RING 6103 Bob");
                    Assert.Contains("MVBphone: RejectCall", p.engine.ToString());

                    Ui.WhenShown<Form_Callin>("bt_busy");
                    Ui.FarEnd("RING 6104 Carol");
                    Assert.Contains("MVBphone: BusyCall", p.engine.ToString());
                    // After the busy answer the line is idle again.
                    Assert.Equal(IDLE, p.uc.LineStatus);
                    // OnCalled fired first with the ringing state 10 and then with the connected
                    // state 18, both times carrying the caller's number and name.
                    Assert.Equal("10 6102 Alice", calls[0]);
                    Assert.Equal("18 6102 Alice", calls[1]);
                }
            });
        }

        [Fact]
        public void TheFarEndHangingUpClosesTheRingingDialog()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    // A one-shot timer sends BYE while the incoming-call dialog is up; it disposes
                    // itself on its first tick, so it fires only once.
                    var bye = new Timer { Interval = 300 };
                    bye.Tick += (s, e) => { bye.Dispose(); Ui.FarEnd("BYE"); };
                    bye.Start();
                    // Set to 5 beforehand, so the check below shows that the ring-then-hangup path
                    // resets it to 0.
                    utils.callref.int_val1 = 5;
                    Ui.FarEnd("RING 6102 Alice");
                    Ui.Pump();
                    Assert.Equal(IDLE, p.uc.LineStatus);
                    Assert.Equal(0, utils.callref.int_val1);
                    Assert.Empty(System.Linq.Enumerable.OfType<Form_Callin>(Application.OpenForms));
                }
            });
        }

        [Fact]
        public void AutoAnswerAndDoNotDisturbExcludeEachOther()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    // Auto answer takes the ring straight to the connected state.
                    Ui.Click(p.Bt("bt_autoanswer"));
                    Ui.FarEnd("RING 6102 Alice");
                    Assert.Equal(CONNECTED, p.uc.LineStatus);
                    Ui.Click(p.Bt("bt_hangup"));
                    Ui.Pump();

                    // Turning on do-not-disturb clears auto answer, and the next ring is answered
                    // busy, which leaves the line idle.
                    Ui.Click(p.Bt("bt_busycall"));
                    Assert.False(p.uc.AutoAnswer);
                    Ui.FarEnd("RING 6102 Alice");
                    Assert.Equal(IDLE, p.uc.LineStatus);
                    Assert.Contains("MVBphone: BusyCall", p.engine.ToString());

                    // Turning auto answer back on clears BusyCall, so the two are never on
                    // together.
                    Ui.Click(p.Bt("bt_autoanswer"));
                    Assert.False(p.uc.BusyCall);
                }
            });
        }

        [Fact]
        public void DialAnswersAndRejectRejectsARingingLine()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    // With WithAgent set, the ring leaves the line at RINGING, where Reject
                    // refuses the call and Dial answers it.
                    p.uc.WithAgent = true;
                    Ui.FarEnd("RING 6102 Alice");
                    Assert.Equal(RINGING, p.uc.LineStatus);
                    Assert.True(p.Bt("bt_reject").Enabled);
                    Ui.Click(p.Bt("bt_reject"));
                    Ui.Pump();
                    Assert.Equal(IDLE, p.uc.LineStatus);

                    Ui.FarEnd("RING 6102 Alice");
                    Ui.Click(p.Bt("bt_dial"));
                    Ui.Pump();
                    Assert.Equal(CONNECTED, p.uc.LineStatus);
                }
            });
        }

        [Fact]
        public void InACallTheKeypadHoldAndMuteReachTheEngine()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    p.uc.Dial("6102");
                    Ui.FarEnd("ANSWER");
                    // Pumps 1200 ms so the control's timed updates fill in the codec, the speaker
                    // level and a new message label during the call.
                    Ui.Pump(1200);
                    Assert.NotEqual("当前", p.Lbl("lbl_msg").Text);
                    Assert.Equal("GSM", p.Lbl("lbl_codec").Text);
                    Assert.True(Ui.Find<PictureBox>(p.uc, "pictureBox_speakerlevel").Width > 0);

                    // A digit during a call goes out as DTMF; Hold pressed twice holds and then
                    // unholds, and Mute follows.
                    p.Keys("bt_key5", "bt_hold", "bt_hold", "bt_mute");
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.D9);
                    string e = p.engine.ToString();
                    Assert.Contains("MVBphone: DTMF 5", e);
                    Assert.Contains("MVBphone: DTMF 9", e);
                    Assert.True(e.IndexOf("MVBphone: Hold") < e.IndexOf("MVBphone: UnHold"));
                    Assert.Contains("MVBphone: Mute", e);
                    // The number label may gain the DTMF digits; trimming 5 and 9 from its ends
                    // and removing 6102 must leave nothing.
                    Assert.Equal("", p.Number.Trim('5', '9').Replace("6102", ""));

                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.Escape);
                    Ui.Pump();
                    Assert.Equal(IDLE, p.uc.LineStatus);
                    // Hanging up resets the message label and clears the codec label.
                    Assert.Equal("当前", p.Lbl("lbl_msg").Text);
                    Assert.Equal("", p.Lbl("lbl_codec").Text);
                }
            });
        }

        [Fact]
        public void TransferAsksForTheNumberOrLeavesItToTheAgent()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    p.uc.Dial("6102");
                    Ui.FarEnd("ANSWER");
                    // Cancelling the transfer dialog leaves the call connected.
                    Ui.WhenShown<Form_transfer>("bt_cancel");
                    Ui.Click(p.Bt("bt_tran"));
                    Assert.Equal(CONNECTED, p.uc.LineStatus);

                    // OK with 6103 blind-transfers the call, which ends it on this side.
                    Ui.WhenShown<Form_transfer>("bt_ok", f => Ui.Find<TextBox>(f, "tb_number").Text = "6103");
                    Ui.Click(p.Bt("bt_tran"));
                    Ui.Pump();
                    Assert.Equal(IDLE, p.uc.LineStatus);
                    Assert.Contains("MVBphone: BlindTransfer 6103", p.engine.ToString());

                    var clicked = new List<string>();
                    p.uc.OnButtonClicked += (s, e) => clicked.Add(e.buttonname);
                    // With WithAgent set, the transfer button only reports "Transfer" to the host,
                    // which then calls Transfer itself.
                    p.uc.WithAgent = true;
                    p.uc.Dial("6102");
                    Ui.Pump();
                    Ui.Click(p.Bt("bt_tran"));
                    Assert.Equal(new[] { "Transfer" }, clicked);
                    p.uc.Transfer("6104");
                    Ui.Pump();
                    Assert.Contains("MVBphone: BlindTransfer 6104", p.engine.ToString());
                }
            });
        }

        [Fact]
        public void EachCallThatEndsIsLogged()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    // the local clock is put at 14 o'clock, where 12-hour and 24-hour times differ
                    int offset = 14 - DateTime.UtcNow.Hour;
                    // Etc/GMT zones carry the inverted sign. At 09 UTC the offset is 5 and
                    // "Etc/GMT-5" is UTC+5, giving 14 local time; at 20 UTC the offset is -6 and
                    // "Etc/GMT+6" also gives 14.
                    Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (offset > 0 ? "-" : "+") + Math.Abs(offset));
                    // Clears the cached local zone so that the new TZ is read.
                    TimeZoneInfo.ClearCachedData();
                    p.uc.Dial("6102");
                    Ui.FarEnd("ANSWER");
                    p.uc.HangUp();
                    Ui.Pump();
                    // BusyCall makes the next ring end unanswered, so it is logged as an incoming
                    // call that was not taken.
                    p.uc.BusyCall = true;
                    Ui.FarEnd("RING 6105 Dave");

                    Assert.Equal(2, p.cdr.Items.Count);
                    Assert.Equal(new[] { "6102", "去电", "接通" }, Row(p.cdr.Items[0]));
                    Assert.Same(p.cdr.Groups[1], p.cdr.Items[0].Group);
                    // The hour may be 14 or 15 in case the clock passes the hour during the test;
                    // a 12-hour clock would show 02 or 03 instead.
                    Assert.Matches(@"^\d\d-\d\d 1[45]:\d\d$", p.cdr.Items[0].SubItems[3].Text);
                    Assert.Equal(new[] { "6105", "来电", "未接" }, Row(p.cdr.Items[1]));
                    Assert.Same(p.cdr.Groups[0], p.cdr.Items[1].Group);

                    var doc = new XmlDocument();
                    doc.Load(utils.calllistcfgfile);
                    // The same two calls are saved to the call log file in order, and the second
                    // carries the unanswered status.
                    Assert.Equal(2, doc.SelectNodes("/Calllists/calllist").Count);
                    Assert.Equal("未接", ((XmlElement)doc.SelectNodes("/Calllists/calllist")[1]).GetAttribute("status"));
                    // Restores the process zone for the tests that follow.
                    Environment.SetEnvironmentVariable("TZ", null);
                    TimeZoneInfo.ClearCachedData();
                }
            });
        }

        /// <summary>
        /// The first three columns of a log row: number, direction and status.
        /// </summary>
        static string[] Row(ListViewItem i)
        {
            return new[] { i.SubItems[0].Text, i.SubItems[1].Text, i.SubItems[2].Text };
        }

        [Fact]
        public void WaitingMessagesShowTheVoicemailIconThatDialsVoicemail()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    var vm = Ui.Find<PictureBox>(p.uc, "pictureBox_voicemail");
                    Assert.False(vm.Visible);
                    // MWI 3 shows the voicemail icon with the count in its tooltip, and clicking
                    // the icon dials *98.
                    Ui.FarEnd("MWI 3");
                    Assert.True(vm.Visible);
                    Assert.Contains("3条新留言", p.Tip("pictureBox_voicemail"));
                    Ui.Click(vm);
                    Ui.Pump();
                    Assert.Contains("MVBphone: Dial *98", p.engine.ToString());
                    Ui.FarEnd("BYE");
                    // A zero count hides the icon again.
                    Ui.FarEnd("MWI 0");
                    Assert.False(vm.Visible);
                }
            });
        }

        [Fact]
        public void SettingsAreSavedAndReadBackAtTheNextStart()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    // Cancel discards the edit, so the saved user stays 6101.
                    Ui.WhenShown<Form_Set>("bt_cancel", f => Ui.Find<TextBox>(f, "tb_user").Text = "9999");
                    p.Menu("tsmi_setting").PerformClick();
                    Assert.Equal("6101", utils.config_getkey("iax2user"));

                    Ui.WhenShown<Form_Set>("bt_ok", f =>
                    {
                        Ui.Find<TextBox>(f, "tb_ip").Text = "127.0.0.2";
                        Ui.Find<TextBox>(f, "tb_user").Text = "6108";
                        Ui.Find<TextBox>(f, "tb_callerid").Text = "8888";
                        Ui.Find<CheckBox>(f, "cb_lanuse").Checked = true;
                        Ui.Find<CheckBox>(f, "cb_micboost").Checked = true;
                        Ui.Find<CheckBox>(f, "cb_autoregister").Checked = false;
                        Ui.Find<ComboBox>(f, "cbx_ring").SelectedIndex = 0;
                    });
                    // OK saves the settings and applies them to the engine at once, as UserID and
                    // Codec show.
                    p.uc.ShowSetting();
                    Assert.Equal("6108", p.uc.MVBphone.UserID);
                    Assert.Equal(12, p.uc.MVBphone.Codec);

                    // Resetting and reading the file back shows that every field was written, as a
                    // restart would see them.
                    utils.iax2_init();
                    utils.getcfg();
                    Assert.Equal("127.0.0.2", utils.iax2.ip);
                    Assert.Equal("6108", utils.iax2.user);
                    Assert.Equal("8888", utils.iax2.callerid);
                    Assert.Equal(12, utils.iax2.codec);
                    Assert.Equal(0, utils.iax2.ringdevice);
                    Assert.True(utils.iax2.micboost);
                    Assert.False(utils.iax2.autoregister);

                    // an unreadable file: each key's error is answered, then the defaults are taken
                    File.WriteAllText(utils.cfgfile, "<configuration><appSettings><add key=");
                    // At each 50 ms tick, closes the first open form whose type name contains
                    // MessageBox, answering the boxes getcfg raises for the broken file.
                    var answer = new System.Windows.Forms.Timer { Interval = 50 };
                    answer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f.GetType().Name.Contains("MessageBox")) { f.Close(); return; }
                    };
                    answer.Start();
                    Assert.True(utils.getcfg());
                    answer.Dispose();
                    // 4569 is the port the defaults leave after the failed read.
                    Assert.Equal(4569, utils.iax2.port);
                }
            });
        }

        [Fact]
        public void WithAgentTheSettingsGoToTheAgentsFile()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    string agentfile = Path.Combine(Path.GetDirectoryName(utils.cfgfile), "agent.config");
                    // With WithAgent set, savecfg writes to ConfigFileName instead of the main
                    // settings file, which keeps 6101.
                    p.uc.ConfigFileName = agentfile;
                    p.uc.WithAgent = true;
                    p.uc.UserID = "7000";
                    utils.savecfg();
                    p.uc.WithAgent = false;
                    Assert.Equal("6101", utils.config_getkey("iax2user"));
                    Assert.Contains("7000", File.ReadAllText(agentfile));
                }
            });
        }

        [Fact]
        public void TheEnginesDevicesFillTheUnsetDefaultsAndTheVolumesFollowTheBars()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost())
                {
                    // Two devices are reported, and the unset input, output and ring indexes end
                    // up as 0, 1 and 1.
                    Assert.Equal(2, p.uc.AudioDevices.Count);
                    Assert.Equal(0, utils.iax2.inputdevice);
                    Assert.Equal(1, utils.iax2.outputdevice);
                    Assert.Equal(1, utils.iax2.ringdevice);

                    // Moving the mic bar sets MicVolume directly.
                    Ui.Find<TrackBar>(p.uc, "trackBar_mic").Value = 300;
                    Assert.Equal(300, p.uc.MicVolume);
                    p.uc.Dial("6102");
                    Ui.Pump();
                    // In a call, the Add key raises the speaker volume to 600, and Next (page
                    // down) lowers the mic from 300 to 200.
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.Add);
                    Assert.Equal(600, p.uc.SpeakerVolume);
                    p.uc.KeyDownEvent = new KeyEventArgs(Keys.Next);
                    Assert.Equal(200, p.uc.MicVolume);
                }
            });
        }

        [Fact]
        public void TheHostsApiReachesTheEngine()
        {
            Ui.Run(() =>
            {
                using (var p = new PhoneHost(autoregister: false))
                {
                    var clicked = new List<string>();
                    p.uc.OnButtonClicked += (s, e) => clicked.Add(e.buttonname);
                    var called = new List<OnCalledEventArgs>();
                    p.uc.OnCalled += (s, e) => called.Add(e);

                    p.uc.HostName = "127.0.0.1";
                    p.uc.Register();
                    Ui.Pump();
                    Assert.True(p.uc.RegStatus);
                    // UseOnLan switches the saved codec to 12.
                    p.uc.UseOnLan = true;
                    Assert.Equal(12, utils.iax2.codec);
                    p.uc.Dial("6102");
                    Ui.FarEnd("ANSWER");
                    p.uc.Hold();
                    p.uc.UnHold();
                    p.uc.HangUp();
                    Ui.Pump();
                    Assert.Equal(IDLE, p.uc.LineStatus);
                    // called[0] is the outgoing call's first event and carries both the remote and
                    // the local number.
                    Assert.Equal("6102", called[0].remotenumber);
                    Assert.Equal("6101", called[0].localnumber);
                    Assert.Equal(CONNECTED, called[1].state);
                    // The engine's codec has the 4 bit set after UseOnLan.
                    Assert.Equal(4, p.uc.MVBphone.Codec & 4);
                    Assert.Contains("MVBphone: UnHold", p.engine.ToString());
                    p.uc.UnRegister();
                    Assert.False(p.uc.RegStatus);

                    // In a plain host form these three controls report Exit, Hide and Move through
                    // OnButtonClicked, in click order.
                    p.Menu("tsmi_exit").PerformClick();
                    Ui.Click(Ui.Find<PictureBox>(p.uc, "pb_exit"));
                    Ui.Click(Ui.Find<Panel>(p.uc, "panel_frame"));
                    Assert.Equal(new[] { "Exit", "Hide", "Move" }, clicked);
                }
            });
        }
    }
}
