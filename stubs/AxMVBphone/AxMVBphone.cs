// Stand-in for the MVBphone ActiveX phone engine (AxInterop.MVBphoneLib, class AxMVBphone).
// The real engine is a Windows-only COM control that speaks IAX2 to a PBX; it is not rebuilt
// here. This stand-in keeps one line (line 0) and does plainly what UC_Phone asks of it. It is
// the COM object: it offers its connection point for _DMVBphoneEvents, and its events pass
// through MVBphoneLib's event provider and sink helper, as the COM runtime would wire them.
// The far end is played by one-line text commands sent as UDP datagrams to 127.0.0.1 at the
// local port: "RING <number> <name>", "ANSWER", "BYE" and "MWI <count>".
// Every request it carries out is printed as a line on standard output.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;
using MVBphoneLib;

namespace AxMVBphoneLib
{
    public class _DMVBphoneEvents_LevelsEvent
    {
        public int inputLevel;
        public int outputLevel;
        public _DMVBphoneEvents_LevelsEvent(int inputLevel, int outputLevel)
        {
            this.inputLevel = inputLevel;
            this.outputLevel = outputLevel;
        }
    }

    public class _DMVBphoneEvents_AudioDevicesEvent
    {
        public int deviceID;
        public string deviceName;
        public string deviceType;
        public string deviceConfig;
        public _DMVBphoneEvents_AudioDevicesEvent(int deviceID, string deviceName, string deviceType, string deviceConfig)
        {
            this.deviceID = deviceID;
            this.deviceName = deviceName;
            this.deviceType = deviceType;
            this.deviceConfig = deviceConfig;
        }
    }

    public class _DMVBphoneEvents_StateEventsEvent
    {
        public int callNo;
        public int state;
        public int audioFormat;
        public string remoteNumber;
        public string remoteName;
        public string localNumber;
        public _DMVBphoneEvents_StateEventsEvent(int callNo, int state, int audioFormat, string remoteNumber, string remoteName, string localNumber)
        {
            this.callNo = callNo;
            this.state = state;
            this.audioFormat = audioFormat;
            this.remoteNumber = remoteNumber;
            this.remoteName = remoteName;
            this.localNumber = localNumber;
        }
    }

    public class _DMVBphoneEvents_RegistrationEvent
    {
        public int reply;
        public int msgCount;
        public string replyText;
        public _DMVBphoneEvents_RegistrationEvent(int reply, int msgCount, string replyText)
        {
            this.reply = reply;
            this.msgCount = msgCount;
            this.replyText = replyText;
        }
    }

    public delegate void _DMVBphoneEvents_LevelsEventHandler(object sender, _DMVBphoneEvents_LevelsEvent e);
    public delegate void _DMVBphoneEvents_AudioDevicesEventHandler(object sender, _DMVBphoneEvents_AudioDevicesEvent e);
    public delegate void _DMVBphoneEvents_StateEventsEventHandler(object sender, _DMVBphoneEvents_StateEventsEvent e);
    public delegate void _DMVBphoneEvents_RegistrationEventHandler(object sender, _DMVBphoneEvents_RegistrationEvent e);

    /// <summary>
    /// Unlike the AxImp-generated AxMVBphone, which derives from AxHost and forwards each call to
    /// the hosted COM control, this stub derives from Control and does the engine's work itself in
    /// managed code.
    /// </summary>
    public class AxMVBphone : Control, ISupportInitialize, IConnectionPointContainer
    {
        // line states, numbered as CallState in defines.cs
        const int ACTIVE = 2, OUTGOING = 4, RINGING = 8, COMPLETE = 16;
        const int ACK = 18, REJ = 30;

        public event _DMVBphoneEvents_LevelsEventHandler Levels;
        public event _DMVBphoneEvents_AudioDevicesEventHandler AudioDevices;
        public event _DMVBphoneEvents_StateEventsEventHandler StateEvents;
        public event _DMVBphoneEvents_RegistrationEventHandler Registration;

        public AxHost.State OcxState { get; set; }
        public string HostName { get; set; }
        public int Port { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public string PhoneNumber { get; set; }
        public int Codec { get; set; }
        public int RingBack { get; set; }

        ConnectionPoint connectionpoint;
        _DMVBphoneEvents_Event provider;
        Control invoker;
        Timer timer;
        UdpClient udp;
        int localport;
        int state;
        string remotenumber = "";
        string remotename = "";
        int msgcount;
        bool registered;
        bool muted;
        int micvolume, speakervolume, micboost;
        int[] filters = new int[5];

        public AxMVBphone()
        {
            connectionpoint = new ConnectionPoint(this);
            // what the COM runtime does for an object whose events are subscribed
            ComEventInterfaceAttribute cei = (ComEventInterfaceAttribute)typeof(_DMVBphoneEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            provider = (_DMVBphoneEvents_Event)Activator.CreateInstance(cei.EventProvider, new object[] { this });
            provider.Levels += (a, b) => { if (Levels != null) Levels(this, new _DMVBphoneEvents_LevelsEvent(a, b)); };
            provider.AudioDevices += (a, b, c, d) => { if (AudioDevices != null) AudioDevices(this, new _DMVBphoneEvents_AudioDevicesEvent(a, b, c, d)); };
            provider.StateEvents += (a, b, c, d, e, f, g, h) => { if (StateEvents != null) StateEvents(this, new _DMVBphoneEvents_StateEventsEvent(a, b, c, e, f, g)); };
            provider.Registration += (a, b, c, d) => { if (Registration != null) Registration(this, new _DMVBphoneEvents_RegistrationEvent(a, b, d)); };
            // events come on the UI thread, each as a message of its own, so a handler that shows
            // a modal dialog does not hold back the ones after it
            invoker = new Control();
            IntPtr handle = invoker.Handle;
            timer = new Timer();
            timer.Interval = 100;
            timer.Tick += timer_Tick;
            timer.Start();
        }

        /// <summary>
        /// Both are empty in this stub. In AxHost, EndInit is where the hosted ActiveX control gets
        /// created once the wrapper has a parent.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        void Fire(Action<_DMVBphoneEvents> call)
        {
            foreach (_DMVBphoneEvents sink in new List<_DMVBphoneEvents>(connectionpoint.sinks.Values))
                call(sink);
        }

        void Post(Action<_DMVBphoneEvents> call)
        {
            invoker.BeginInvoke(new MethodInvoker(() => Fire(call)));
        }

        void SetState(int s, string number, string name)
        {
            state = s;
            remotenumber = number;
            remotename = name;
            int format = (s & COMPLETE) == COMPLETE ? Codec & -Codec : 0;
            string local = PhoneNumber;
            Post(sink => sink.StateEvents(0, s, format, 0, number, name, local, ""));
        }

        void Request(string text)
        {
            Console.WriteLine("MVBphone: " + text);
        }

        //the far end
        void timer_Tick(object sender, EventArgs e)
        {
            while (udp != null && udp.Available > 0)
            {
                IPEndPoint from = null;
                string[] words = Encoding.UTF8.GetString(udp.Receive(ref from)).Trim().Split(new char[] { ' ' }, 3);
                switch (words[0].ToUpper())
                {
                    case "RING":
                        if (state == 0 && words.Length > 1)
                            SetState(ACTIVE | RINGING, words[1], words.Length > 2 ? words[2] : "");
                        break;
                    case "ANSWER":
                        if ((state & OUTGOING) == OUTGOING)
                            SetState(ACTIVE | COMPLETE, remotenumber, remotename);
                        break;
                    case "BYE":
                        if (state != 0)
                            SetState(0, remotenumber, remotename);
                        break;
                    case "MWI":
                        msgcount = words.Length > 1 ? int.Parse(words[1]) : 0;
                        if (registered)
                            Post(sink => sink.Registration(ACK, msgcount, 0, "OK"));
                        break;
                }
            }
            if (state == (ACTIVE | COMPLETE) && !muted)
            {
                int input = -(100000 - 100 * Math.Max(0, Math.Min(1000, micvolume)));
                int output = -(100000 - 100 * Math.Max(0, Math.Min(1000, speakervolume)));
                Fire(sink => sink.Levels(input, output));
            }
        }

        public void SetLocalPort(int port) { localport = port; }

        public void InitIAX(int lines)
        {
            Request("InitIAX, far end on udp 127.0.0.1:" + localport);
            try
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, localport));
            }
            catch (SocketException ex)
            {
                Request("udp port " + localport + ": " + ex.Message);
            }
        }

        public void GetAudioDevice()
        {
            Fire(sink => sink.AudioDevices(0, "Microphone", "INPUTDEFAULT", ""));
            Fire(sink => sink.AudioDevices(1, "Speaker", "OUTPUTDEFAULT RINGDEFAULT", ""));
        }

        public void SetAudioDevices(int input, int output, int ring) { }
        public void SetMicVolume(int v) { micvolume = v; }
        public int GetMicVolume() { return micvolume; }
        public void SetSpeakerVolume(int v) { speakervolume = v; }
        public int GetSpeakerVolume() { return speakervolume; }
        public void SetMicBoost(int v) { micboost = v; }
        public int GetMicBoost() { return micboost; }
        public int GetLineStateINT(int line) { return state; }
        public void ApplyFilter(int agc, int aagc, int nr, int ec, int cn) { filters = new int[] { agc, aagc, nr, ec, cn }; }
        public int GetFilterAGC() { return filters[0]; }
        public int GetFilterAAGC() { return filters[1]; }
        public int GetFilterNoiseReduce() { return filters[2]; }
        public int GetFilterEchoCancel() { return filters[3]; }
        public int GetFilterCN() { return filters[4]; }
        public void SetCallerID(string name, string number) { }
        public void SelectLine(int line) { }

        public void Register()
        {
            Request("Register " + UserID + "@" + HostName + ":" + Port);
            registered = !string.IsNullOrEmpty(HostName) && !string.IsNullOrEmpty(UserID) && !string.IsNullOrEmpty(Password);
            int reply = registered ? ACK : REJ;
            int count = msgcount;
            Post(sink => sink.Registration(reply, count, 0, registered ? "OK" : "rejected"));
        }

        public void UnRegister()
        {
            Request("UnRegister");
            registered = false;
        }

        public void Dial(string number)
        {
            Request("Dial " + number);
            if (state == 0)
                SetState(ACTIVE | OUTGOING, number, "");
        }

        public void AcceptCall(int line)
        {
            Request("AcceptCall");
            if ((state & RINGING) == RINGING)
                SetState(ACTIVE | COMPLETE, remotenumber, remotename);
        }

        void EndCall(string text)
        {
            Request(text);
            if (state != 0)
                SetState(0, remotenumber, remotename);
        }

        public void HangUp() { EndCall("HangUp"); }
        public void RejectCall(int line) { EndCall("RejectCall"); }
        public void BusyCall(int line) { EndCall("BusyCall"); }
        public void BlindTransfer(int line, string number) { EndCall("BlindTransfer " + number); }
        public void SendDTMF(string digits) { Request("DTMF " + digits); }
        public void Hold(int line) { Request("Hold"); }
        public void UnHold(int line) { Request("UnHold"); }
        public void Mute() { Request("Mute"); muted = true; }
        public void UnMute() { Request("UnMute"); muted = false; }

        public void AboutBox()
        {
            MessageBox.Show("MVBphone engine stand-in", "IAXOCX");
        }

        /// <summary>
        /// An unknown interface id throws ArgumentException here, whereas a COM object answers
        /// FindConnectionPoint with CONNECT_E_NOCONNECTION and a null pointer.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DMVBphoneEvents).GUID)
                throw new ArgumentException("no connection point for " + riid);
            ppCP = connectionpoint;
        }

        /// <summary>
        /// COM expects an enumerator over the container's connection points here; this stub throws
        /// NotImplementedException instead.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                if (udp != null)
                    udp.Close();
                ((IDisposable)provider).Dispose();
                invoker.Dispose();
            }
            base.Dispose(disposing);
        }

        class ConnectionPoint : IConnectionPoint
        {
            internal Dictionary<int, _DMVBphoneEvents> sinks = new Dictionary<int, _DMVBphoneEvents>();
            IConnectionPointContainer container;
            int cookie;

            internal ConnectionPoint(IConnectionPointContainer container) { this.container = container; }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++cookie;
                // A sink that does not implement _DMVBphoneEvents throws InvalidCastException
                // here, where COM's Advise returns CONNECT_E_CANNOTCONNECT.
                sinks.Add(pdwCookie, (_DMVBphoneEvents)pUnkSink);
            }

            /// <summary>
            /// An unknown cookie is silently ignored here, unlike COM's Unadvise, which returns
            /// CONNECT_E_NOCONNECTION.
            /// </summary>
            public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }
            public void GetConnectionInterface(out Guid pIID) { pIID = typeof(_DMVBphoneEvents).GUID; }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = container; }
            /// <summary>
            /// This throws, where COM's EnumConnections returns an enumerator over the advised
            /// sinks.
            /// </summary>
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }
    }
}
