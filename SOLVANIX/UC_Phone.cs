using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;

namespace SOLVANIX
{
    public partial class UC_Phone : UserControl
    {
		//definition the function outputs

		public event OnCalledHandle OnCalled;

		/// <summary>
		/// OnCalled is raised at the end of axMVBphone1_StateEvents for every state change, after
		/// the display has been updated. It carries the call number, the raw state, the remote
		/// number and name, and the local number.
		/// </summary>
		public delegate void OnCalledHandle(object sender, OnCalledEventArgs e);

		/// <summary>
		/// Raised with an action name and 0. "Transfer" comes from the transfer button when
		/// WithAgent is on, "Exit" from the menu, "Hide" from a left click on the exit picture, and
		/// "Move" from any mouse press on the frame panel. The host decides what each one does.
		/// </summary>
		public event OnButtonClickedHandle OnButtonClicked;

		public delegate void OnButtonClickedHandle(object sender, OnButtonClickedEventArgs e);

		//them class private var
		private Boolean ucp_lanuse;
		/// <summary>
		/// AutoAnswer and BusyCall are kept mutually exclusive by their setters. When a call rings,
		/// auto answer is checked before busy.
		/// </summary>
		private Boolean ucp_autoanswer;
		private Boolean ucp_busycall;
		/// <summary>
		/// The Mute property setter changes only this flag and the button image. bt_mute_Click also
		/// tells the control to mute or unmute.
		/// </summary>
		private Boolean ucp_mute;
		/// <summary>
		/// set_DSPfilter always sends all five filter flags together, so changing one resends the
		/// other four from these cached values.
		/// </summary>
		private Boolean ucp_filter_AGC;
		private Boolean ucp_filter_AAGC;
		private Boolean ucp_filter_NR;
		private Boolean ucp_filter_EC;
		private Boolean ucp_filter_CN;
		/// <summary>
		/// Set to -1 in UC_Phone_Init and returned by DeviceState.
		/// </summary>
		private int ucp_devicestate;
		/// <summary>
		/// Seconds since the call was answered. timer_talk_Tick increments it, and the idle and
		/// other-state branches of the state handler zero it.
		/// </summary>
		private int ucp_talktime;
		private string ucp_lastcallin;
		/// <summary>
		/// Copied from the number display when an outgoing state event arrives. bt_redial_Click
		/// dials this value.
		/// </summary>
		private string ucp_lastcallout;
		public ListView ucp_cdrlistview;

		Boolean ishold;
		/// <summary>
		/// Becomes true only on an ACK registration reply. do_button_enable uses it to decide
		/// whether the keypad is usable.
		/// </summary>
		Boolean isreg;
		Boolean autoboot;
		/// <summary>
		/// Set whenever a call starts. The next digit typed while idle clears the display first, so
		/// the old number stays visible until a new one begins.
		/// </summary>
		Boolean isLastFree;
		/// <summary>
		/// Holds the incoming-call prompt while its modal dialog is open. The answered, outgoing,
		/// idle and other-state branches close it through this field.
		/// </summary>
		Form_Callin callingform;

		//inner data on class
		public struct_cdr cdr;
		/// <summary>
		/// Filled by axMVBphone1_AudioDevices with one entry per distinct deviceid.
		/// </summary>
		public List<struct_audiodevice> audiodevices;
		/// <summary>
		/// Pairs button names with pressed and released images. The mouse down and up handlers look
		/// entries up by the sender's Name.
		/// </summary>
		public List<struct_keyimage> keyimages;
		/// <summary>
		/// One player is shared by all key tones. Setting a new stream replaces the previous tone,
		/// and Stop on mouse up or key up ends it.
		/// </summary>
		SoundPlayer sndplayer;
		//functions


		public UC_Phone()
        {

            // InitializeComponent must run first because UC_Phone_Init writes to the labels it
            // creates.
            InitializeComponent();
			SetStyle(ControlStyles.DoubleBuffer, true);
			UC_Phone_Init();
         }
		
		private void UC_Phone_Load(object sender, EventArgs e)
        {

		}
		
		private void UC_Phone_Init()
        {
			//initial IAX ocx daemon
			audiodevices=new List<struct_audiodevice>();
			keyimages=new List<struct_keyimage>();
			utils.iax2_init();

			// Default DSP setup: AGC, echo cancel and CN on, AAGC and noise reduction off.
			// UC_Phone_Start and Register send these flags to the control.
			ucp_filter_AGC=true;
			ucp_filter_AAGC=false;
			ucp_filter_NR=false;
			ucp_filter_EC=true;
			ucp_filter_CN=true;
			ucp_devicestate=-1;
			ucp_lastcallin="";
			ucp_lastcallout="";

			// Clears the designer sample texts so the display starts empty.
			lbl_callnumber.Text="";
			lbl_callname.Text="";
			isreg=false;
			ishold=false;
			isLastFree=false;

			ucp_lanuse=true;
			ucp_mute=false;
			ucp_busycall=false;
			ucp_autoanswer=false;
			// keyimages must already exist at this point because do_keyimages_init adds to it.
			do_keyimages_init();
			
			cdr=new struct_cdr();
			ucp_cdrlistview=null;
			callingform=null;
			sndplayer=new SoundPlayer();

		}

		/// <summary>
		/// Starts the record for the current call. Every later event for the same call edits this
		/// one record until do_cdr_log writes it.
		/// </summary>
		private void do_cdr_new(string phoneno,string direct)
        {
			DateTime currenttime=System.DateTime.Now;
			// Month-day and 24-hour time: a call at 14:05 on 3 March is stored as "03-03 14:05".
			cdr.calltime= currenttime.ToString("MM-dd HH:mm");
			cdr.direct=direct;
			cdr.phoneno=phoneno;
			// Every new record starts as "未接" (not answered). The COMPLETE branch of the state
			// handler overwrites it with "接通" once the call is answered.
			cdr.status="未接";

		}

		private void do_cdr_log()
        {
			// Records without a number are dropped, but the fields are cleared either way. This
			// means a call's record is written at most once, when the line goes idle.
			if(cdr.phoneno.Length>0)
            {
				// ucp_cdrlistview is null unless the host has assigned CDRListView.
				utils.calllist_add(ucp_cdrlistview, cdr.calltime, cdr.phoneno, cdr.direct, cdr.status);
			}
			cdr.direct="";
			cdr.phoneno="";
			cdr.status="";
			cdr.calltime="";
        }

		public void UC_Phone_Start()
        {
			autoboot=utils.cfg_bool("iax2autoboot");
			// utils.getcfg loads the stored settings into utils.iax2. Every following line reads
			// from there, so this call must come before them.
			utils.getcfg();
			axMVBphone1.Port=utils.iax2.port;
			// The local port is fixed at 4569, the standard IAX2 port, and is set before InitIAX.
			axMVBphone1.SetLocalPort(4569);
			axMVBphone1.InitIAX(1);
			set_DSPfilter();
			//get audio device collection
			axMVBphone1.GetAudioDevice();
			//set audio INPUT and OUTPUT and RingDevice
			axMVBphone1.SetAudioDevices(utils.iax2.inputdevice,utils.iax2.outputdevice,utils.iax2.ringdevice);
			axMVBphone1.SetMicVolume(utils.iax2.micvolume);
			axMVBphone1.SetSpeakerVolume(utils.iax2.speakervolume);
			axMVBphone1.SetMicBoost(utils.bool2int(utils.iax2.micboost));
			axMVBphone1.RingBack =utils.bool2int(utils.iax2.ringback);
			axMVBphone1.Codec=utils.iax2.codec;
			// Clears the sample texts. lbl_phoneno is filled with the user id after a successful
			// registration.
			lbl_codec.Text="";
			lbl_phoneno.Text="";
			// The level bars start empty, and axMVBphone1_Levels resizes them.
			pictureBox_miclevel.Width=0;
			pictureBox_speakerlevel.Width=0;
			// Setting Value raises ValueChanged, which writes the same volume back to utils.iax2
			// and the control. A stored volume outside the trackbar range of 0 to 1000 makes this
			// assignment throw.
			trackBar_mic.Value=utils.iax2.micvolume;
			trackBar_vol.Value=utils.iax2.speakervolume;

            // register by default
            if (utils.iax2.autoregister)
            {
				// Register returns at once. Whether registration succeeded is known only when the
				// Registration event arrives.
				Register();
			}

        }
		/// <summary>
		/// Builds the name-to-image table used for pressed feedback. A name here must equal the
		/// designer Name of its button, or the swap never happens. Buttons with no matching entry
		/// keep whatever image they already have.
		/// </summary>
		private void do_keyimages_init()
        {
			struct_keyimage keyimage = new struct_keyimage();
			keyimage.btname = "bt_key1";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_11;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_11;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_key2";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_12;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_12;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_key3";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_13 ;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_13;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_key4";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_16;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_16;
			keyimages.Add(keyimage);


			keyimage.btname = "bt_key5";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_17;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_17;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_key6";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_18;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_18;
			keyimages.Add(keyimage);


			keyimage.btname = "bt_key7";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_21;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_21;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_key8";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_22;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_22;
			keyimages.Add(keyimage);


			keyimage.btname = "bt_key9";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_23;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_23;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_star";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_26;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_26;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_key0";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_27;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_27;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_pound";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_28;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_28;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_tran";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_10;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_10;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_redial";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_15;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_15;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_contact";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_20;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_20;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_dial"; 
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_25;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_25;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_hangup";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_29;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_29;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_hold";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_24;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_24;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_del";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_14;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_14;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_reject";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_19;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_19;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_autoanswer";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_30;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_30;

			keyimage.btname = "bt_close";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_31;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_31;
			keyimages.Add(keyimage);

			keyimage.btname = "bt_log";
			keyimage.downimage = SOLVANIX.Properties.Resources.按下_32;
			keyimage.upimage = SOLVANIX.Properties.Resources.弹起_32;
			keyimages.Add(keyimage);



		}

		/// <summary>
		/// Converts a flag to the 1 or 0 that the control's setters take.
		/// </summary>
		int util_bool2int(bool b)
        {
			if (b)
				return 1;
			else
				return 0;
        }
		/// <summary>
		/// Any positive value reads as true; zero and negative values read as false.
		/// </summary>
		bool util_int2bool(int i)
        {
            if (i > 0)
            {
				return true;
            }
            else
            {
				return false;
            }
        }

		/// <summary>
		/// The control takes all five filter switches in one call, in the order AGC, AAGC, NR, EC,
		/// CN.
		/// </summary>
		private void set_DSPfilter()
        {
			axMVBphone1.ApplyFilter(util_bool2int(ucp_filter_AGC), util_bool2int(ucp_filter_AAGC), util_bool2int(ucp_filter_NR), util_bool2int(ucp_filter_EC), util_bool2int(ucp_filter_CN));
        }
		
		/// <summary>
		/// Exposes the underlying control so the host can call members that this class does not
		/// wrap.
		/// </summary>
		public AxMVBphoneLib.AxMVBphone MVBphone
        {
			get
            {
				return axMVBphone1;
            }
        }

		/// <summary>
		/// Write-only. Assigning a KeyEventArgs sends a host key press through do_keydown_press,
		/// the same handling the keypad uses.
		/// </summary>
		public KeyEventArgs KeyDownEvent
        {
			set
            {
				do_keydown_press(value);
            }
        }

		/// <summary>
		/// Write-only counterpart that only stops any playing key tone.
		/// </summary>
		public KeyEventArgs KeyUpEvent
        {
			set
			{
				do_keyup_press(value);
			}
		}

		//hostname  ---------------------------------------------------
		public string HostName
        {
			get
            {
				// Reading this property also overwrites utils.iax2.ip with the control's value, so
				// the getter changes the shared settings.
				utils.iax2.ip=axMVBphone1.HostName;
				return utils.iax2.ip;
            }
			set
            {
				// Updates both the shared settings and the control. A later Register copies
				// utils.iax2.ip into the control again.
				utils.iax2.ip = value;
				axMVBphone1.HostName = value;
            }
        }
		//RemotePort  ---------------------------------------------------
		public int RemotePort
		{
			get
			{
				// Like HostName, reading refreshes the shared setting from the control.
				utils.iax2.port=axMVBphone1.Port;
				return utils.iax2.port;
			}
			set
			{
				utils.iax2.port = value;
				axMVBphone1.Port = value;
			}
		}
		//UserID  ---------------------------------------------------
		public string UserID
		{
			get
			{
				utils.iax2.user=axMVBphone1.UserID;
				return utils.iax2.user;
			}
			set
			{
				utils.iax2.user = value;
				axMVBphone1.UserID = value;
			}
		}
		//Password  ---------------------------------------------------
		public string Password
		{
			get
			{
				utils.iax2.pass=axMVBphone1.Password;
				return utils.iax2.pass;
			}
			set
			{
				utils.iax2.pass = value;
				axMVBphone1.Password = value;
			}
		}
		//PhoneNumber  ---------------------------------------------------
		public string PhoneNumber
		{
			get
			{
				// This property maps to the caller id setting. Register, however, sets the
				// control's PhoneNumber from the user id and passes callerid to SetCallerID.
				utils.iax2.callerid=axMVBphone1.PhoneNumber;
				return utils.iax2.callerid;
			}
			set
			{
				utils.iax2.callerid = value;
				axMVBphone1.PhoneNumber = value;
			}
		}
		//UseOnLan  ---------------------------------------------------
		public bool UseOnLan
		{
			get
			{
				// Codec 2 counts as not on a LAN; any other codec value counts as LAN use.
				if (axMVBphone1.Codec==2)
					ucp_lanuse = false;
				else
					ucp_lanuse = true;
				utils.iax2.codec=axMVBphone1.Codec;
				return ucp_lanuse;
			}
			set
			{
				ucp_lanuse = value;
				// true selects codec 12 and false selects codec 2. The choice is copied to
				// utils.iax2.codec so the next Register keeps it.
				if(value)
					axMVBphone1.Codec = 12;
				else
					axMVBphone1.Codec =2;
				utils.iax2.codec = axMVBphone1.Codec;
			}
		}
		//MicBoot  ---------------------------------------------------
		public bool MicBoot
		{
			get
			{
				// GetMicBoost is converted with util_int2bool, so only a positive value reads as
				// boosted.
				utils.iax2.micboost=util_int2bool(axMVBphone1.GetMicBoost());
				return utils.iax2.micboost;
			}
			set
			{
				utils.iax2.micboost = value;
				axMVBphone1.SetMicBoost(util_bool2int(utils.iax2.micboost));
			}
		}
		//RingBack  ---------------------------------------------------
		public bool RingBack
		{
			get
			{
				utils.iax2.ringback=util_int2bool(axMVBphone1.RingBack);
				return utils.iax2.ringback;
			}
			set
			{
				utils.iax2.ringback = value;
				axMVBphone1.RingBack = util_bool2int(utils.iax2.ringback);
			}
		}
		//AutoRegister  ---------------------------------------------------
		public bool AutoRegister
		{
			get
			{
				// Only stored here. UC_Phone_Start reads it to decide whether to register at
				// startup.
				return utils.iax2.autoregister;
			}
			set
			{
				utils.iax2.autoregister = value;
			}
		}
		//LineStatus  ---------------------------------------------------
		public int LineStatus
		{
			get
			{
				// Raw line-0 state from the control. Compare it using the CallState flags.
				return axMVBphone1.GetLineStateINT(0);
			}
		}
		//RegStatus   ---------------------------------------------------
		public bool RegStatus
		{
			get
			{
				// Changed only by the Registration event and the unregister path, not by Register
				// itself.
				return isreg;
			}
		}
		//AutoAnswer  ---------------------------------------------------
		public bool AutoAnswer
		{
			get
			{
				return ucp_autoanswer;
			}
			set
			{
				ucp_autoanswer = value;
				// Turning auto answer on forces BusyCall off. The BusyCall setter then sets
				// AutoAnswer to false, and that branch only swaps the image, so the two setters
				// stop calling each other there.
				if (ucp_autoanswer)
				{
					bt_autoanswer.BackgroundImage = SOLVANIX.Properties.Resources.按下_自动接听;
					BusyCall = false;
				}
				else
				{
					bt_autoanswer.BackgroundImage =SOLVANIX.Properties.Resources.弹起_自动接听;
				}

			}
		}
		//BusyCall    ---------------------------------------------------
		public bool BusyCall
		{
			get
			{
				return ucp_busycall;
			}
			set
			{
				ucp_busycall = value;
				// Same mutual exclusion as AutoAnswer, from the other side.
				if (ucp_busycall)
				{
					bt_busycall.BackgroundImage = SOLVANIX.Properties.Resources.按下_免打扰;
					AutoAnswer = false;
				}
				else
				{
					bt_busycall.BackgroundImage = SOLVANIX.Properties.Resources.弹起_免打扰;
				}

			}
		}
		//Mute        ---------------------------------------------------
		public bool Mute
		{
			get
			{
				return ucp_mute;
			}
			set
			{
				ucp_mute = value;
				// Only the flag and the button image change here. The control is muted or unmuted
				// by bt_mute_Click.
				if (ucp_mute)
				{
					bt_mute.BackgroundImage =SOLVANIX.Properties.Resources.按下_静音;
				}
				else
				{
					bt_mute.BackgroundImage = SOLVANIX.Properties.Resources.弹起_静音;
				}

			}
		}
		//AutoBoot    ---------------------------------------------------
		public bool AutoBoot
		{
			get
			{
				return autoboot;
			}
			set
			{
				autoboot = value;
				utils.set_autoboot(value);
			}
		}
		//WithAgent    ---------------------------------------------------
		public bool WithAgent
		{
			get
			{
				return utils.iax2.withagent;
			}
			set
			{
				utils.iax2.withagent = value;
				// In agent mode the about, update and exit menu items are hidden. The same flag
				// also makes an incoming call skip the prompt, and makes the transfer button hand
				// the transfer to the host.
				if (utils.iax2.withagent)
				{
					tsmi_aboutocx.Visible = false;
					tsmi_about.Visible = false;
					tsmi_exit.Visible = false;
					tsmi_update.Visible = false;
				}
				else
				{
					tsmi_aboutocx.Visible = true;
					tsmi_about.Visible = true;
					tsmi_exit.Visible = true;
					tsmi_update.Visible = true;
				}

			}
		}
		//CDRListView    ---------------------------------------------------
		public ListView CDRListView
		{
			get
			{
				return ucp_cdrlistview;
			}
			set
			{
				// The host supplies the ListView; do_cdr_log passes it to utils.calllist_add.
				ucp_cdrlistview = value;
			}
		}
		//ConfigFileName    ---------------------------------------------------
		public string ConfigFileName
		{
			get
			{
				return utils.iax2.extconfigfile;
			}
			set
			{
				utils.iax2.extconfigfile = value;
			}
		}
		//MicVolume    ---------------------------------------------------
		public int MicVolume
		{
			get
			{
				utils.iax2.micvolume=axMVBphone1.GetMicVolume();
				return utils.iax2.micvolume;
			}
			set
			{
				utils.iax2.micvolume = value;
				axMVBphone1.SetMicVolume(utils.iax2.micvolume);
			}
		}
		//SpeakerVolume    ---------------------------------------------------
		public int SpeakerVolume
		{
			get
			{
				utils.iax2.speakervolume=axMVBphone1.GetSpeakerVolume();
				return utils.iax2.speakervolume;
			}
			set
			{
				utils.iax2.speakervolume = value;
				axMVBphone1.SetSpeakerVolume(utils.iax2.speakervolume);
			}
		}
		//AudioDevices    ---------------------------------------------------
		public List<struct_audiodevice> AudioDevices
		{
			get
			{
				// Returns null instead of an empty list when no device has been reported, so
				// callers must check for null.
				if (audiodevices.Count > 0)
				{
					return audiodevices;
				}
				else
				{
					return null;
				}
			}
		}
		//DeviceState	---------------------------------------------------
		public int DeviceState
		{
			get
			{
				return ucp_devicestate;
			}
		}
		//LastCallIn	---------------------------------------------------
		public string LastCallIn
		{
			get
			{
				return ucp_lastcallin;
			}
		}
		//LastCallOut	---------------------------------------------------
		public string LastCallOut
		{
			get
			{
				return ucp_lastcallout;
			}
		}
		//DSP_AGC	---------------------------------------------------
		public bool DSP_AGC
		{
			get
			{
				// Reads the control's current filter state into the cached flag, so the next
				// set_DSPfilter resends what the control reported.
				ucp_filter_AGC=util_int2bool(axMVBphone1.GetFilterAGC());
				return ucp_filter_AGC;
			}
			set
			{
				// Changing one filter resends all five through set_DSPfilter.
				ucp_filter_AGC = value;
				set_DSPfilter();
			}
		}
		//DSP_AAGC	---------------------------------------------------
		public bool DSP_AAGC
		{
			get
			{
				ucp_filter_AAGC=util_int2bool(axMVBphone1.GetFilterAAGC());
				return ucp_filter_AAGC;
			}
			set
			{
				ucp_filter_AAGC = value;
				set_DSPfilter();
			}
		}
		//DSP_NR	---------------------------------------------------
		public bool DSP_NR
		{
			get
			{
				ucp_filter_NR=util_int2bool(axMVBphone1.GetFilterNoiseReduce());
				return ucp_filter_NR;
			}
			set
			{
				ucp_filter_NR = value;
				set_DSPfilter();
			}
		}
		//DSP_EC	---------------------------------------------------
		public bool DSP_EC
		{
			get
			{
				ucp_filter_EC=util_int2bool(axMVBphone1.GetFilterEchoCancel());
				return ucp_filter_EC;
			}
			set
			{
				ucp_filter_EC = value;
				set_DSPfilter();
			}
		}
		//DSP_CN	---------------------------------------------------
		public bool DSP_CN
		{
			get
			{
				ucp_filter_CN=util_int2bool(axMVBphone1.GetFilterCN());
				return ucp_filter_CN;
			}
			set
			{
				ucp_filter_CN = value;
				set_DSPfilter();
			}
		}
		//InputDevice  ---------------------------------------------------
		public int InputDevice
		{
			get
			{
				return utils.iax2.inputdevice;
			}
			set
			{
				utils.iax2.inputdevice=value;
				// The control takes the input, output and ring device ids together, so each of
				// these three setters resends all of them from utils.iax2.
				axMVBphone1.SetAudioDevices(utils.iax2.inputdevice,utils.iax2.outputdevice,utils.iax2.ringdevice);
			}
		}
		//OuputDevice  ---------------------------------------------------
		public int OutputDevice
		{
			get
			{
				return utils.iax2.outputdevice;
			}
			set
			{
				utils.iax2.outputdevice=value;
				axMVBphone1.SetAudioDevices(utils.iax2.inputdevice,utils.iax2.outputdevice,utils.iax2.ringdevice);
			}
		}
		//RingDevice  ---------------------------------------------------
		public int RingDevice
		{
			get
			{
				return utils.iax2.ringdevice;
			}
			set
			{
				utils.iax2.ringdevice=value;
				axMVBphone1.SetAudioDevices(utils.iax2.inputdevice,utils.iax2.outputdevice,utils.iax2.ringdevice);
			}
		}

		/* functions */

		public Boolean Register()
        {

            // Copies every connection and audio setting from utils.iax2 into the control before
            // registering, so changes made only in utils.iax2 take effect here.
            axMVBphone1.SetAudioDevices(utils.iax2.inputdevice, utils.iax2.outputdevice, utils.iax2.ringdevice);
            axMVBphone1.HostName = utils.iax2.ip;
            axMVBphone1.Port = utils.iax2.port;
            axMVBphone1.UserID = utils.iax2.user;
            // The control's PhoneNumber is set to the user id. The configured callerid goes only
            // to SetCallerID, with an empty first argument.
            axMVBphone1.PhoneNumber = utils.iax2.user;
            axMVBphone1.Password = utils.iax2.pass;
            axMVBphone1.SetCallerID("", utils.iax2.callerid);
            axMVBphone1.SetMicBoost(util_bool2int(utils.iax2.micboost));
            axMVBphone1.SetMicVolume(utils.iax2.micvolume);
            axMVBphone1.SetSpeakerVolume(utils.iax2.speakervolume);
            axMVBphone1.RingBack = utils.bool2int(utils.iax2.ringback);
            axMVBphone1.Codec = utils.iax2.codec;
	
            set_DSPfilter();
			// Shows the in-progress icon. The Registration handler later replaces it with the
			// registered or unregistered image.
			pictureBox_register.Image = SOLVANIX.Properties.Resources.注册中;
            axMVBphone1.Register();
			// Always returns true; the real result is delivered later by the Registration event.
			return true;
        }
		
		private void axMVBphone1_Levels(object sender, AxMVBphoneLib._DMVBphoneEvents_LevelsEvent e)
        {
			// Maps the absolute input level onto the 140-pixel bar. A level of 0 gives 140 (full),
			// 50000 gives 140*50000/100000 = 70, and 100000 gives 0. The multiply comes before the
			// divide, and its largest value of 14,000,000 fits in an int.
			int miclevel = 140*(100000 - Math.Abs(e.inputLevel))/100000;
			if (miclevel > 140)
				miclevel = 140;
			pictureBox_miclevel.Width =miclevel;

			// Same mapping, applied to the output level for the speaker bar.
			int speakerlevel = 140*(100000 - Math.Abs(e.outputLevel))/100000;
			if (speakerlevel > 140)
				speakerlevel = 140;
			pictureBox_speakerlevel.Width = speakerlevel;
		}

		private void axMVBphone1_Registration(object sender, AxMVBphoneLib._DMVBphoneEvents_RegistrationEvent e)
        {
			// An ACK reply marks the phone registered and shows any message count. REJ and TIMEOUT
			// mark it unregistered, each with its own tooltip. Any other reply marks it
			// unregistered and uses the control's reply text as the tooltip.
			RegReply r = (RegReply)e.reply;
			if (r == RegReply.ACK)
			{
				pictureBox_register.Image = SOLVANIX.Properties.Resources.注册;
				toolTip1.SetToolTip(pictureBox_register, "已注册");
				pictureBox_register.Visible = true;
				// A message count of zero hides the message icon; otherwise the tooltip states the
				// count.
				if (e.msgCount == 0)
					pictureBox_voicemail.Visible = false;
				else
				{
					pictureBox_voicemail.Visible = true;
					toolTip1.SetToolTip(pictureBox_voicemail, String.Format("您有{0}条新留言, 请点击收听",e.msgCount));
				}
					
				isreg = true;
				// Shows the registered user id in the level bar.
				lbl_phoneno.Text = utils.iax2.user;

			}
			else if (r == RegReply.REJ)
			{
				toolTip1.SetToolTip(pictureBox_register, "拒绝");
				isreg = false;
				pictureBox_register.Image = SOLVANIX.Properties.Resources.未注册;
			}
			else if (r == RegReply.TIMEOUT)
			{
				toolTip1.SetToolTip(pictureBox_register, "超时");
				isreg = false;
				pictureBox_register.Image = SOLVANIX.Properties.Resources.未注册;
			}
			else
			{
				pictureBox_register.Image = SOLVANIX.Properties.Resources.未注册;
				toolTip1.SetToolTip(pictureBox_register, e.replyText);
				isreg = false;
			}
			// Runs after every reply so the keypad is enabled only while registered.
			do_button_enable();
		}

		/// <summary>
		/// Buttons are refreshed first from the control's current line state. The event state is
		/// then tested as bit flags. ACTIVE with COMPLETE, OUTGOING or RINGING updates the line
		/// icon, the call record and the display. IDLE logs the record and resets the talk display.
		/// Any other state clears the codec, the levels and the counter.
		/// </summary>
		private void axMVBphone1_StateEvents(object sender, AxMVBphoneLib._DMVBphoneEvents_StateEventsEvent e)
        {
			//button enable filter
			do_button_enable();
			
			CallState s = (CallState)e.state;
			if ((s & CallState.ACTIVE) == CallState.ACTIVE)
            {
                // COMPLETE is tested before OUTGOING and RINGING, so an answered call takes this
                // branch even when those bits are also set.
                if ((s & CallState.COMPLETE) == CallState.COMPLETE)
                {

					pictureBox_line.Image = SOLVANIX.Properties.Resources.通话1;
					toolTip1.SetToolTip(pictureBox_line, "接通");
					// Starts the one-second talk timer. ucp_talktime is not zeroed here; it was
					// zeroed when the line was last idle.
					timer_talk.Start();
					isLastFree = true;
					pictureBox_call.Visible = false;
					// Marks the current record as answered. The record was started in the OUTGOING
					// or RINGING branch.
					cdr.status="接通";
					if(callingform!=null)
                    {
						callingform.Close();
						callingform=null;
                    }
				}
                else if ((s & CallState.OUTGOING) == CallState.OUTGOING)
				{
					pictureBox_line.Image = SOLVANIX.Properties.Resources.振铃;
					toolTip1.SetToolTip(pictureBox_line, "呼叫");
					// The redial number is taken from the display rather than from e.remoteNumber.
					ucp_lastcallout = lbl_callnumber.Text;
					isLastFree = true;
					pictureBox_call.Visible = true;
					pictureBox_call.Image = SOLVANIX.Properties.Resources.去电2;
					lbl_callname.Text = "";
					// Each outgoing event starts a fresh record, so if several arrive during one
					// call, the latest time is the one kept.
					do_cdr_new(e.remoteNumber, "去电");
					if(callingform!=null)
                    {
						callingform.Close();
						callingform=null;
                    }
				}
                else if ((s & CallState.RINGING) == CallState.RINGING)
                {
					// The incoming record is started before the prompt below blocks.
					do_cdr_new(e.remoteNumber, "来电");
					pictureBox_line.Image = SOLVANIX.Properties.Resources.振铃;
					toolTip1.SetToolTip(pictureBox_line, "来电");
					lbl_callnumber.Text = e.remoteNumber;
					lbl_callname.Text = e.remoteName;
					isLastFree = true;
					pictureBox_call.Visible = true;
					pictureBox_call.Image = SOLVANIX.Properties.Resources.来电2;
					//do selfdefine call accept
					if (ucp_autoanswer==true)
					{
						// Auto answer takes priority over busy, and busy over the prompt. In agent
						// mode none of these run, and the call is left ringing for the host, which
						// is told through OnCalled.
						axMVBphone1.SelectLine(0);
						axMVBphone1.AcceptCall(0);
					}
					else if(ucp_busycall==true)
                    {
						axMVBphone1.BusyCall(0);
                    }
					else if(!WithAgent)
                    {
						// Modal prompt. int_val1 is preset to 0, so closing the prompt without a
						// choice leaves the call ringing. A value of 1 accepts, 2 rejects and 3
						// sends busy.
						callingform=new Form_Callin();
						utils.callref.int_val1=0;
						callingform.set_callin_msg(String.Format("新来电 {0}{1},请选择!",e.remoteNumber,e.remoteName));
						callingform.TopMost=true;
						callingform.ShowDialog();
						callingform=null;
						// Read only after ShowDialog returns.
						if(utils.callref.int_val1==1)
                        {
							axMVBphone1.SelectLine(0);
							axMVBphone1.AcceptCall(0);
						}
						else if(utils.callref.int_val1==2)
                        {
							axMVBphone1.RejectCall(0);
						}
						else if(utils.callref.int_val1==3)
                        {
							axMVBphone1.BusyCall(0);
                        }
					}
				}
				// The audio format decides the codec label: 2 shows GSM, 4 shows G711A, 8 shows
				// G711U, and any other value blanks it. This runs for every active state.
				if (e.audioFormat == 2)
					lbl_codec.Text = "GSM";
				else if (e.audioFormat == 4)
					lbl_codec.Text = "G711A";
				else if (e.audioFormat == 8)
					lbl_codec.Text = "G711U";
				else
					lbl_codec.Text = "";
			}
            else if (s == CallState.IDLE)
            {
				
				// Writes the finished call's record, if it has a number, and clears it.
				do_cdr_log();
				lbl_codec.Text="";
				pictureBox_line.Image = SOLVANIX.Properties.Resources.空闲;
				toolTip1.SetToolTip(pictureBox_line,"空闲");
				pictureBox_miclevel.Width=0;
				pictureBox_speakerlevel.Width=0;
				// Stops the timer, restores the status text and zeroes the seconds counter so the
				// next call counts from 0.
				timer_talk.Stop();
				lbl_msg.Text="当前";
				ucp_talktime=0;
				pictureBox_call.Visible=false;
				if(callingform!=null)
                {
					callingform.Close();
					callingform=null;
                }
			}
            else
            {
				// For states that are neither active nor idle: clears the codec, the levels, the
				// counter and the call icon, and closes any open prompt.
				lbl_codec.Text="";
				pictureBox_miclevel.Width=0;
				pictureBox_speakerlevel.Width=0;
				ucp_talktime=0;
				pictureBox_call.Visible=false;
				if(callingform!=null)
                {
					callingform.Close();
					callingform=null;
                }
			}
           
			// handle the call back functions

			if (OnCalled != null)
			{
				// Raised for every state event, after the local handling above.
				OnCalled(this, new OnCalledEventArgs(e.callNo, e.state, e.remoteNumber, e.remoteName, e.localNumber));
			}
		}

		private void axMVBphone1_AudioDevices(object sender, AxMVBphoneLib._DMVBphoneEvents_AudioDevicesEvent e)
        {
			// Device ids are compared so that a device reported again is not added a second time.
			Boolean isexist=false;
			foreach (struct_audiodevice dv in audiodevices)
			{
				if (dv.deviceid == e.deviceID)
				{
					isexist = true;
					break;
				}
			}
			if (!isexist)
			{

				struct_audiodevice ndev=new struct_audiodevice();

				ndev.deviceid=e.deviceID;
				ndev.devicename=e.deviceName;
				ndev.devicetype=e.deviceType;
				ndev.deviceconfig=e.deviceConfig;
				audiodevices.Add(ndev);
			}
			// auto fix not setting the definding devices
			if(utils.iax2.inputdevice==-1)
            {
				// A device slot is filled only while it is still -1. It takes the first device
				// whose type text contains INPUTDEFAULT, OUTPUTDEFAULT or RINGDEFAULT, compared
				// case-insensitively through ToUpper. A device that is already chosen is never
				// overwritten.
				if(e.deviceType.ToUpper().Contains("INPUTDEFAULT"))
                {
					utils.iax2.inputdevice=e.deviceID;
				}
			}
			if (utils.iax2.outputdevice == -1)
			{
				if (e.deviceType.ToUpper().Contains("OUTPUTDEFAULT"))
				{
					utils.iax2.outputdevice = e.deviceID;
				}
			}
			if (utils.iax2.ringdevice == -1)
			{
				if (e.deviceType.ToUpper().Contains("RINGDEFAULT"))
				{
					utils.iax2.ringdevice = e.deviceID;
				}
			}


		}
		private void bt_dial_Click(object sender, EventArgs e)
        {

			CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
			if (linestate == CallState.IDLE)
			{
				if (lbl_callnumber.Text.Length > 0)
				{
					axMVBphone1.Dial(lbl_callnumber.Text);
				}
			}
			else if ((linestate & CallState.RINGING) == CallState.RINGING)
			{
                axMVBphone1.SelectLine(0);
                axMVBphone1.AcceptCall(0);
			}
		}
		private void bt_key1_Click(object sender, EventArgs e)
        {
			// These handlers are wired to MouseClick, so e is a MouseEventArgs; its ToString gives
			// its own type name and passes the check. Only a plain EventArgs is turned away. A
			// null e, as passed by the internal calls, also passes.
			if(e!=null && e.ToString().Equals("System.EventArgs"))
            {
				return;
            }
			// Either appends the digit to the number or sends it as DTMF, depending on the line
			// state.
			do_keydown("1");
        }

        private void bt_key2_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("2");
        }
        private void bt_key3_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("3");
        }
        private void bt_key4_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("4");
        }
        private void bt_key5_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("5");
        }
        private void bt_key6_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("6");
        }
        private void bt_key7_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("7");
        }
        private void bt_key8_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("8");
        }
        private void bt_key9_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("9");
        }

		private void bt_key0_Click(object sender, EventArgs e)
		{
			if (e != null && e.ToString().Equals("System.EventArgs"))
			{
				return;
			}
			do_keydown("0");
		}

		private void bt_star_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            // "*" and "#" take the same path as the digits: appended while idle, sent as DTMF
            // during a call.
            do_keydown("*");
        }
        private void bt_pound_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            do_keydown("#");
        }

		/// <summary>
		/// Turns a key into the text used for the number and for DTMF. D5 gives "5", NumPad7 gives
		/// "7", Multiply gives "*", Shift+D3 gives "#" and Shift+D8 gives "*". Any other unshifted
		/// key returns its Keys name, such as "Return" or "Back", which callers compare with
		/// Keys.X.ToString(). Any other shifted key returns "".
		/// </summary>
		private string get_keychar(KeyEventArgs e)
        {
			string s = e.KeyCode.ToString();

			if (e.Shift)
			{
				if (s == "D3")
					return "#";
				else if (s == "D8")
					return "*";

			}
			else
			{
				// The length limit keeps the D0 to D9 names. Longer names that start with D, such
				// as Down, Delete or Divide, fall through and return the key name.
				if (s.StartsWith("D") && s.Length <= 3)
					return s.Substring(1);
				else if (s.StartsWith("NumPad"))
					return s.Substring(6);
				else if (s == Keys.Multiply.ToString())
					return "*";
				else
					return s;
			}

			return "";
        }
		private void do_keydown(string KeyStr)
        {
			CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
			if (linestate == CallState.IDLE)
			{

				// After a call, the first new digit wipes the old number.
				if (isLastFree == true)
				{
					isLastFree = false;
					lbl_callnumber.Text="";
				}
				lbl_callnumber.Text =lbl_callnumber.Text + KeyStr;
			}
			else
			{
				axMVBphone1.SelectLine(0);
				axMVBphone1.SendDTMF(KeyStr);
            }
		}


		/// <summary>
		/// Handles a key press forwarded by the host. When idle, digits, * and # edit the number,
		/// Back deletes, Escape clears and Return dials. During a call, digits send DTMF, Return
		/// answers a ringing call and Escape hangs up an active one. The volume and page keys step
		/// the trackbars, the mute key toggles mute, and the hold and transfer keys work only while
		/// the call is active.
		/// </summary>
		private void do_keydown_press(KeyEventArgs e)
		{
			CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
			string keystring=get_keychar(e);

			// A null sender selects the play-once branch of do_keydownsound.
			do_keydownsound(null, keystring);

			if (linestate == CallState.IDLE)
            {
				// when entering , handle
				if ((e.KeyCode.ToString().StartsWith("D") && e.KeyCode.ToString().Length <= 3)
					|| e.KeyCode.ToString().StartsWith("NumPad")
					|| keystring == @"*" || keystring == @"#")
				{
					if (isLastFree == true)
					{
						isLastFree = false;
						lbl_callnumber.Text="";
					}
					lbl_callnumber.Text =lbl_callnumber.Text + keystring;
				}
                else if (keystring == Keys.Back.ToString())
                {
					// The null arguments pass the guard in bt_del_Click, which removes the last
					// character.
					bt_del_Click(null, null);
                }
                else if (keystring == Keys.Escape.ToString())
                {
					lbl_callnumber.Text = "";
                }
                else
                {
					if (keystring == Keys.Return.ToString())
					{
						if(lbl_callnumber.Text.Length>0)
                        {
							axMVBphone1.Dial(lbl_callnumber.Text);
						}

					}
				}
			}
            else
            {
				//when talking , handle
				if ((e.KeyCode.ToString().StartsWith("D") && e.KeyCode.ToString().Length <= 3)
					|| e.KeyCode.ToString().StartsWith("NumPad")
					|| keystring == @"*" || keystring == @"#")
				{
					axMVBphone1.SelectLine(0);
					axMVBphone1.SendDTMF(keystring);
					
				}
				else if (keystring == Keys.Return.ToString())
				{

					if ((linestate & CallState.RINGING) == CallState.RINGING)
					{
						axMVBphone1.AcceptCall(0);
						
					}
					
				}
				else if (keystring == Keys.Escape.ToString())
				{
					if ((linestate & CallState.ACTIVE) == CallState.ACTIVE)
					{
						axMVBphone1.HangUp();
					}
				}
				else if (keystring == Keys.VolumeUp.ToString() || keystring == Keys.Add.ToString())
				{
					// Steps of 100 on the 0 to 1000 trackbar. Clamping keeps Value in range, for
					// example 950 + 100 = 1050 becomes 1000. The ValueChanged handler forwards the
					// new value to the control.
					int n = trackBar_vol.Value + 100;
					if (n > 1000)
						n = 1000;
					trackBar_vol.Value = n;
				}
				else if (keystring == Keys.VolumeDown.ToString() || keystring == Keys.Subtract.ToString())
				{
					int n = trackBar_vol.Value - 100;
					if (n < 0)
						n = 0;
					trackBar_vol.Value = n;
				}
                else if (keystring == Keys.Prior.ToString())
                {
					// Page Up and Page Down (Prior and Next) adjust the microphone trackbar
					// instead.
					int n = trackBar_mic.Value + 100;
                    if (n > 1000)
						n = 1000;
					trackBar_mic.Value = n;
                }
                else if (keystring == Keys.Next.ToString())
                {
					int n = trackBar_mic.Value - 100;
					if (n < 0)
						n = 0;
					trackBar_mic.Value = n;
				}
                else if (keystring == Keys.VolumeMute.ToString())
                {
					bt_mute_Click(null, null);
                }
				else if ((linestate & CallState.ACTIVE) == CallState.ACTIVE)
				{
					// when talking ,make the hold or unhold while the space or media hold button pressed

					if (keystring == Keys.Pause.ToString()
						|| keystring == Keys.Play.ToString()
						|| keystring == Keys.Space.ToString()
						|| keystring == Keys.Decimal.ToString())
					{
						// Space, Pause, Play and the keypad decimal key toggle hold. The null e
						// passes the guard in bt_hold_Click.
						bt_hold_Click(null, null);
					}
				}
				// A separate check, so Divide still transfers an active call even though the
				// branches above have already run.
				if ((linestate & CallState.ACTIVE) == CallState.ACTIVE)
				{
					// when talking,make the transfer immediatlly ,while the '/' (divide) button pressed
					if (keystring == Keys.Divide.ToString())
					{
						bt_tran_Click(null, null);
					}
				}

            }

		}
		private void do_keyup_press(KeyEventArgs e)
        {
			// Stops the tone started by do_keydown_press.
			sndplayer.Stop();
        }

		private void bt_hangup_Click(object sender, EventArgs e)
        {
            // Guarded like the digit keys. The public HangUp passes null to get past the guard.
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
			if (linestate == CallState.IDLE)
			{
				//do nothing
			}
			else
			{
				axMVBphone1.SelectLine(0);
				axMVBphone1.HangUp();
			}
		}
		private void bt_del_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            // Removes the last character only while idle, so "4001" becomes "400". An empty number
            // is left as it is.
            CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
			if (linestate == CallState.IDLE)
			{
				if (lbl_callnumber.Text.Length > 0)
				{
					lbl_callnumber.Text=lbl_callnumber.Text.Remove(lbl_callnumber.Text.Length - 1);
				}
			}
		}
		/// <summary>
		/// make sounds while clicking the buton or pressed the physical button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="keystr"></param>
		private void do_keydownsound(Object sender,string keystr)
        {
			// When the sender is a button, its tone loops until bt_key_MouseUp stops it. When the
			// sender is null, the tone for keystr plays once. Names and keys with no case leave
			// the player untouched.
			if (sender != null) 
			{ 
				// The cast assumes every non-null sender is a Button.
				Button bt = (Button)sender;
				string keyname = bt.Name;
				switch (keyname)
                {
					case "bt_key0":
						sndplayer.Stream = SOLVANIX.Properties.Resources._0;
						sndplayer.PlayLooping();
						break;
					case "bt_key1":
						sndplayer.Stream = SOLVANIX.Properties.Resources._1;
						sndplayer.PlayLooping();
						break;
					case "bt_key2":
						sndplayer.Stream = SOLVANIX.Properties.Resources._2;
						sndplayer.PlayLooping();
						break;
					case "bt_key3":
						sndplayer.Stream = SOLVANIX.Properties.Resources._3;
						sndplayer.PlayLooping();
						break;
					case "bt_key4":
						sndplayer.Stream = SOLVANIX.Properties.Resources._4;
						sndplayer.PlayLooping();
						break;
					case "bt_key5":
						sndplayer.Stream = SOLVANIX.Properties.Resources._5;
						sndplayer.PlayLooping();
						break;
					case "bt_key6":
						sndplayer.Stream = SOLVANIX.Properties.Resources._6;
						sndplayer.PlayLooping();
						break;
					case "bt_key7":
						sndplayer.Stream = SOLVANIX.Properties.Resources._7;
						sndplayer.PlayLooping();
						break;
					case "bt_key8":
						sndplayer.Stream = SOLVANIX.Properties.Resources._8;
						sndplayer.PlayLooping();
						break;
					case "bt_key9":
						sndplayer.Stream = SOLVANIX.Properties.Resources._9;
						sndplayer.PlayLooping();
						break;
					case "bt_star":
						sndplayer.Stream = SOLVANIX.Properties.Resources.start;
						sndplayer.PlayLooping();
						break;
					case "bt_pound":
						sndplayer.Stream = SOLVANIX.Properties.Resources.pound;
						sndplayer.PlayLooping();
						break;


				}

			}
            else 
			{
				switch(keystr)
                {
					case "0":
						sndplayer.Stream = SOLVANIX.Properties.Resources._0;
						sndplayer.Play();
						break;
					case "1":
						sndplayer.Stream = SOLVANIX.Properties.Resources._1;
						sndplayer.Play();
						break;
					case "2":
						sndplayer.Stream = SOLVANIX.Properties.Resources._2;
						sndplayer.Play();
						break;
					case "3":
						sndplayer.Stream = SOLVANIX.Properties.Resources._3;
						sndplayer.Play();
						break;
					case "4":
						sndplayer.Stream = SOLVANIX.Properties.Resources._4;
						sndplayer.Play();
						break;
					case "5":
						sndplayer.Stream = SOLVANIX.Properties.Resources._5;
						sndplayer.Play();
						break;
					case "6":
						sndplayer.Stream =SOLVANIX.Properties.Resources._6;
						sndplayer.Play();
						break;
					case "7":
						sndplayer.Stream = SOLVANIX.Properties.Resources._7;
						sndplayer.Play();
						break;
					case "8":
						sndplayer.Stream = SOLVANIX.Properties.Resources._8;
						sndplayer.Play();
						break;
					case "9":
						sndplayer.Stream = SOLVANIX.Properties.Resources._9;
						sndplayer.Play();
						break;
					case "*":
						sndplayer.Stream = SOLVANIX.Properties.Resources.start;
						sndplayer.Play();
						break;
					case "#":
						sndplayer.Stream = SOLVANIX.Properties.Resources.pound;
						sndplayer.Play();
						break;


				}
			}
        }
		private void bt_key_MouseDown(object sender, MouseEventArgs e)
        {
			// Shared by all keypad and function buttons: the tone starts first, then the pressed
			// image from keyimages is applied.
			Button bt = (Button)sender;
			do_keydownsound(sender, "");
			foreach (struct_keyimage ki in keyimages)
            {
				if (bt.Name == ki.btname)
                {
					bt.BackgroundImage = ki.downimage;
					break;
                }
            }
		}

		private void bt_key_MouseUp(object sender, MouseEventArgs e)
        {
			Button bt = (Button)sender;
			// Stops the looping tone started on mouse down, then restores the released image.
			sndplayer.Stop();
			foreach (struct_keyimage ki in keyimages)
			{
				if (bt.Name == ki.btname)
				{
					bt.BackgroundImage = ki.upimage;
					break;
				}
			}
		}

		private void bt_MouseEnter(object sender, EventArgs e)
        {

			Button bt = (Button)sender;
			// The hover border is 1 pixel on enter and 0 on leave.
			bt.FlatAppearance.BorderSize = 1;
		}

		private void bt_MouseLeave(object sender, EventArgs e)
        {
			Button bt = (Button)sender;
			bt.FlatAppearance.BorderSize = 0;
		}

		private void lbl_callnumber_DoubleClick(object sender, EventArgs e)
        {
			// A double click clears the whole number.
			lbl_callnumber.Text = "";
		}

		private void bt_redial_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
			// Nothing happens until an outgoing call has set ucp_lastcallout.
			if (ucp_lastcallout.Length > 0)
			{
				axMVBphone1.Dial(ucp_lastcallout);
			}
		}

		private void bt_reject_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
			// Only a ringing line can be rejected.
			if ((linestate & CallState.RINGING) == CallState.RINGING)
			{
				axMVBphone1.RejectCall(0);
			}
		}
		//define bt hold is or not 
		private void bt_hold_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
			// Hold toggles only while the line is active. ishold records the last command sent,
			// and Hold() and UnHold() rely on it to decide whether to toggle.
			if ((linestate & CallState.ACTIVE) == CallState.ACTIVE)
			{
				if (ishold)
				{
					axMVBphone1.UnHold(0);

					ishold = false;
					bt_hold.BackgroundImage = SOLVANIX.Properties.Resources.弹起_24;
				}
				else
				{
					axMVBphone1.Hold(0);
					ishold = true;
					// The held state uses its own image, separate from the plain pressed image.
					bt_hold.BackgroundImage = SOLVANIX.Properties.Resources.按下_24p;
				}
			}
		}

		/// <summary>
		/// The hold button has its own mouse handlers because its released image depends on ishold.
		/// </summary>
		private void bt_hold_MouseDown(object sender, MouseEventArgs e)
        {
			bt_hold.BackgroundImage = SOLVANIX.Properties.Resources.按下_24;
		}

		private void bt_hold_MouseUp(object sender, MouseEventArgs e)
        {
			if (ishold)
			{
				bt_hold.BackgroundImage = SOLVANIX.Properties.Resources.按下_24p;
			}
			else
            {
				bt_hold.BackgroundImage = SOLVANIX.Properties.Resources.弹起_24;
			}
		}

		/// <summary>
		/// Sets which buttons are enabled from isreg and the control's current line state. When
		/// unregistered, the whole keypad is disabled and the line icon shows disconnected. When
		/// registered, the digits are on. An idle line enables dial and redial and resets the hold
		/// image; any other state enables hold, transfer and hang up. A ringing line also enables
		/// reject and dial, so the dial button answers the call.
		/// </summary>
		private void do_button_enable()
        {
			
			CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
			if (isreg)
			{       //relate to status
				bt_key0.Enabled = true;
				bt_key1.Enabled = true;
				bt_key2.Enabled = true;
				bt_key3.Enabled = true;
				bt_key4.Enabled = true;
				bt_key5.Enabled = true;
				bt_key6.Enabled = true;
				bt_key7.Enabled = true;
				bt_key8.Enabled = true;
				bt_key9.Enabled = true;
				bt_star.Enabled = true;
				bt_pound.Enabled = true;
				if (linestate == CallState.IDLE)
				{ 
					bt_dial.Enabled = true;
					bt_redial.Enabled = true;
					bt_hold.Enabled = false;
					bt_tran.Enabled = false;
					bt_hangup.Enabled = false;
					pictureBox_line.Image = SOLVANIX.Properties.Resources.空闲;
					toolTip1.SetToolTip(pictureBox_line, "空闲");
					bt_hold.BackgroundImage = SOLVANIX.Properties.Resources.弹起_24;

				}
				else
				{ 
					bt_dial.Enabled = false;
					bt_redial.Enabled = false;
					bt_hold.Enabled = true;
					bt_tran.Enabled = true;
					bt_hangup.Enabled = true;
					
				}
				if ((linestate & CallState.RINGING) == CallState.RINGING)
				{
					bt_reject.Enabled = true;
					bt_dial.Enabled = true;

				}
				else
				{
					bt_reject.Enabled = false;
				}
			}
			else
			{       
				bt_key0.Enabled = false;
				bt_key1.Enabled = false;
				bt_key2.Enabled = false;
				bt_key3.Enabled = false;
				bt_key4.Enabled = false;
				bt_key5.Enabled = false;
				bt_key6.Enabled = false;
				bt_key7.Enabled = false;
				bt_key8.Enabled = false;
				bt_key9.Enabled = false;
				bt_star.Enabled = false;
				bt_pound.Enabled = false;
				bt_dial.Enabled = false;
				bt_tran.Enabled = false;
				bt_hangup.Enabled = false;
				bt_redial.Enabled = false;
				bt_hold.Enabled = false;
				bt_reject.Enabled = false;
				pictureBox_line.Image = SOLVANIX.Properties.Resources.断开;
				toolTip1.SetToolTip(pictureBox_line, "断开");
			}

		}

        private void timer_talk_Tick(object sender, EventArgs e)
        {
			// Runs every 1000 ms while a call is answered. For example, ucp_talktime 3725 gives
			// sec 5 and min 62, which becomes hour 1 and min 2, shown as "01:02:05".
			ucp_talktime++;
			int min=0;
			int hour=0;
			int sec=0;

			sec=ucp_talktime % 60;
			min = ucp_talktime / 60;
			if(min>=60)
            {
				hour=min/60;
				min=min % 60;
			}
			lbl_msg.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, sec);
		}

        private void UC_Phone_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling on the control itself. Enter dials the displayed number, Escape hangs
            // up an active call, and Back or Delete removes the last digit. None of these check
            // whether the line is idle.
            CallState linestate = (CallState)axMVBphone1.GetLineStateINT(0);
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (lbl_callnumber.Text.Length > 0)
                    {
                        axMVBphone1.Dial(lbl_callnumber.Text);
                    }
                    break;
                case Keys.Escape:
                    if ((linestate & CallState.ACTIVE) == CallState.ACTIVE)
                    {
                        axMVBphone1.HangUp();
                    }
                    break;
				case Keys.Back:
				case Keys.Delete:
					if (lbl_callnumber.Text.Length > 0)
					{
						lbl_callnumber.Text = lbl_callnumber.Text.Remove(lbl_callnumber.Text.Length - 1);
					}
					break;
				default:
					break;

			}
        }

		private void tsmi_aboutocx_Click(object sender, EventArgs e)
        {
			axMVBphone1.AboutBox();
		}

		private void tsmi_register_Click(object sender, EventArgs e)
        {

			// Reloads the saved settings first so Register uses the latest values. Does nothing
			// else when already registered.
			utils.getcfg();
			if (!isreg)
			{
				Register();
			}
		}

		private void tsmi_unregister_Click(object sender, EventArgs e)
        {
			// Unregisters with the control only when registered, but resets the flag, the icon and
			// the buttons in every case.
			if (isreg)
			{
				axMVBphone1.UnRegister();
			}
			isreg = false;
			pictureBox_register.Image = SOLVANIX.Properties.Resources.未注册;
			toolTip1.SetToolTip(pictureBox_register, "未注册");
			do_button_enable();
		}

		private void tsmi_about_Click(object sender, EventArgs e)
        {
			ShowAbout();
        }

		private void bt_autoanswer_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
            // Toggling through the property keeps BusyCall off whenever auto answer is on.
            AutoAnswer =!AutoAnswer;
		}

		private void tsmi_setting_Click(object sender, EventArgs e)
        {
			ShowSetting();
		}
        #region custorm functions
		//show out the setting form
		public void ShowSetting()
        {
			Form_Set fs = new Form_Set(this);
			fs.ShowDialog();
		}
		
		//about box present
		public void ShowAbout()
        {
			About ab = new About();
			ab.ShowDialog();
		}

		#endregion
		#region phone operations
		public void UnRegister()
        {
			// A null e is fine here because the unregister handler never reads it.
			tsmi_unregister_Click(this, null);
        }
		public void Dial(string dialNum)
        {
			// Dials directly, without touching the number display or ucp_lastcallout.
			axMVBphone1.Dial(dialNum);
		}
		public void HangUp()
        {
			// The null e passes the guard in bt_hangup_Click.
			bt_hangup_Click(this, null);
        }
		public void Transfer(string tranNum)
        {
			axMVBphone1.BlindTransfer(0, tranNum);
        }

		public void Hold()
        {
			// Toggles only when ishold differs from the request, so calling it again does nothing
			// more.
			if (!ishold)
				bt_hold_Click(this, null);
        }

		public void UnHold()
        {
			if (ishold)
				bt_hold_Click(this, null);
        }
		#endregion 

		private void label1_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip_main_Opening(object sender, CancelEventArgs e)
        {

        }

        private void bt_tran_Click(object sender, EventArgs e)
        {
            if(e!=null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }

            // In agent mode the host performs the transfer through OnButtonClicked. Otherwise a
            // modal form collects the target number.
            if (WithAgent)
            {
                if (OnButtonClicked != null)
                {
                    OnButtonClicked(this, new OnButtonClickedEventArgs("Transfer", 0));
                }
            }
            else
            {
				Form_transfer ft=new Form_transfer();
				// Preset to "" so that cancelling leaves nothing to transfer. The transfer runs
				// only with a number and a line that is not idle.
				utils.callref.str_val1="";
				ft.ShowDialog();
				string r=utils.callref.str_val1;
				if (r.Length > 0 && axMVBphone1.GetLineStateINT(0) != (int)CallState.IDLE)
				{
					//The first param for line number
					axMVBphone1.BlindTransfer(0, r);
				}


			}
        }

		private void bt_busycall_Click(object sender, EventArgs e)
        {
			if (e != null && e.ToString().Equals("System.EventArgs"))
			{
				return;
			}
			// Same toggle pattern as auto answer, which keeps the two options exclusive.
			BusyCall = !BusyCall;
		}

		private void bt_mute_Click(object sender, EventArgs e)
        {
			if (e != null && e.ToString().Equals("System.EventArgs"))
			{
				return;
			}
			// Flips the flag, the image and the control's mute state together.
			if (ucp_mute==true)
            {
				bt_mute.BackgroundImage = SOLVANIX.Properties.Resources.弹起_静音;
				ucp_mute = false;
				axMVBphone1.UnMute();
			}
            else
            {
				bt_mute.BackgroundImage = SOLVANIX.Properties.Resources.按下_静音;
				ucp_mute = true;
				axMVBphone1.Mute();
			}
		}

		private void tsmi_exit_Click(object sender, EventArgs e)
        {
            if (OnButtonClicked != null)
            {
                OnButtonClicked(this, new OnButtonClickedEventArgs("Exit", 0));
            }
        }

		private void pb_exit_MouseEnter(object sender, EventArgs e)
        {
			// Hovering swaps the exit picture's image.
			pb_exit.BackgroundImage = SOLVANIX.Properties.Resources.关闭按下;
		}

		private void pb_exit_MouseLeave(object sender, EventArgs e)
        {
			pb_exit.BackgroundImage = SOLVANIX.Properties.Resources.关闭弹起;
		}

		private void pb_exit_MouseClick(object sender, MouseEventArgs e)
        {
			//do hide
			if (e.Button == MouseButtons.Left)
            {
                // Only left clicks raise Hide.
                if (OnButtonClicked != null)
                {
                    OnButtonClicked(this, new OnButtonClickedEventArgs("Hide", 0));
                }
            }
		}

		private void panel_frame_MouseDown(object sender, MouseEventArgs e)
        {
			// Any mouse button pressed on the frame raises Move.
			if (OnButtonClicked!=null)
            {
				OnButtonClicked(this, new OnButtonClickedEventArgs("Move", 0));
            }
        }
		//message
		private void pictureBox_voicemail_Click(object sender, EventArgs e)
        {
			// Dials the fixed code *98 when the message icon is clicked.
			axMVBphone1.Dial("*98");
		}

        private void bt_key1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

		}

        private void bt_contact_Click(object sender, EventArgs e)
        {
            if (e != null && e.ToString().Equals("System.EventArgs"))
            {
                return;
            }
		}

        private void pb_exit_Click(object sender, EventArgs e)
        {
			if (e != null && e.ToString().Equals("System.EventArgs"))
			{
				return;
			}
		}

        private void trackBar_vol_ValueChanged(object sender, EventArgs e)
        {
			// Also fires when code sets Value, so keyboard volume steps and UC_Phone_Start reach
			// the control through here.
			utils.iax2.speakervolume = trackBar_vol.Value;
			axMVBphone1.SetSpeakerVolume(utils.iax2.speakervolume);
		}

        private void trackBar_mic_ValueChanged(object sender, EventArgs e)
        {
			// Same for the microphone trackbar.
			utils.iax2.micvolume=trackBar_mic.Value;
			axMVBphone1.SetMicVolume(utils.iax2.micvolume);

		}

        private void UC_Phone_Resize(object sender, EventArgs e)
        {

        }

        private void tsmi_update_Click(object sender, EventArgs e)
        {
			// Opens a fixed web address through utils.do_openbrowser.
			utils.do_openbrowser(@"http://www.eldalin.cn/Service1.html");
        }

        private void tsmi_help_Click(object sender, EventArgs e)
        {
			try
			{
				// Looks for the help file in the executable's folder. Any exception is swallowed.
				Help.ShowHelp(new Control(), Application.StartupPath + "/SmartPhone使用手册.chm");
			}
			catch (Exception)
			{
			}

		}
    }
}
