/*
 * Shared types and static helpers for a phone client: event-argument classes, flag and reply
 * enums, plain data structs, the static utils class, and a ListView row comparer. utils keeps the
 * connection settings and user preferences in one static iax2 struct. Its static constructor fills
 * that struct with defaults and makes the call-list and settings file names absolute under the
 * startup folder; contactcfgfile stays relative, so it resolves against the process's current
 * directory. The config_* methods read and write appSettings in the file chosen by iax2.withagent,
 * and savecfg and getcfg move the iax2 fields through them. Call records and contacts live in
 * separate XML files, each reloaded, edited with XmlDocument and saved again on every operation.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Xml;
using System.Diagnostics;
using System.Resources;
using System.Configuration;
using System.Collections.Generic;
using System.Net;
using System.Text;
namespace SOLVANIX
{
    #region 事件(OnCalledEventArgs)
    /// <summary>
    /// Read-only carrier for one call event: call number, state, remote number and name, and local
    /// number. All of them are fixed by the constructor and exposed through the lowercase
    /// properties; State is a plain Int32, not a CallState.
    /// </summary>
    public class OnCalledEventArgs : System.EventArgs
    {
        //Constructors
        public OnCalledEventArgs(Int32 CallNo, Int32 State, String RemoteNumber, String RemoteName, String LocalNumber)
        {
            // The parameters have the same names as the private fields below, so the this.
            // qualifier is what makes these assignments reach the fields instead of assigning each
            // parameter to itself.
            this.CallNo = CallNo;
            this.State = State;
            this.RemoteNumber = RemoteNumber;
            this.RemoteName = RemoteName;
            this.LocalNumber = LocalNumber;
        }

        Int32 CallNo;
        Int32 State;
        String RemoteNumber;
        String RemoteName;
        String LocalNumber;

        public Int32 callno
        {
            get { return CallNo; }
        }
        public Int32 state
        {
            get { return State; }
        }
        public String remotenumber
        {
            get { return RemoteNumber; }
        }
        public String remotename
        {
            get { return RemoteName; }
        }
        public String localnumber
        {
            get { return LocalNumber; }
        }
    }
    #endregion
    #region 事件(OnButtonClickedEventArgs)
    /// <summary>
    /// Read-only carrier for a button event: the button's name and the call number it applies to,
    /// both set once in the constructor.
    /// </summary>
    public class OnButtonClickedEventArgs : System.EventArgs
    {
        //Constructors
        public OnButtonClickedEventArgs(string ButtonName, Int32 CallNo)
        {
            this.CallNo = CallNo;
            this.ButtonName = ButtonName;
        }
        Int32 CallNo;
        string ButtonName;

        public Int32 callno
        {
            get { return CallNo; }
        }
        public string buttonname
        {
            get { return ButtonName; }
        }
    }
    #endregion
    #region utils

    #region 枚举 结构
    /// <summary>
    /// 通话状态
    /// </summary>
    [Flags]
    public enum CallState
    {
        /// <summary>
        /// Values are powers of two so states can be combined, e.g. ACTIVE | SELECTED = 34. IDLE is
        /// 0, so it is not a bit of its own: HasFlag(IDLE) is true for every value.
        /// </summary>
        IDLE = 0,
        ACTIVE = 2,
        OUTGOING = 4,
        RINGING = 8,
        COMPLETE = 16,
        SELECTED = 32,
        BUSY = 64,
        TRANSFER = 128
    }
    /// <summary>
    /// 注册回应
    /// </summary>
    public enum RegReply { ACK = 18, REJ = 30, TIMEOUT = 6 };
    /// <summary>
    /// iax2参数
    /// </summary>
    public struct iax2_struct
    {
        /// <summary>
        /// savecfg and getcfg persist these fields under keys made of "iax2" plus the field name.
        /// withagent and extconfigfile are never saved; they only decide which file the config_*
        /// methods open.
        /// </summary>
        public string ip;
        public int port;
        public string user;
        public string pass;
        public string callerid;
        public int codec;
        public int micvolume;
        public int speakervolume;
        public bool micboost;
        public bool ringback;
        public bool autoregister;
        public int inputdevice;
        public int outputdevice;
        public int ringdevice;
        public bool withagent;
        public string extconfigfile;
    }
    /// <summary>
    /// 通讯的ref字符串
    /// </summary>
    public struct ref_struct
    {
        public string str_val1;
        public string str_val2;
        public string str_val3;

        /// <summary>
        /// Nothing in this file reads these slots; they are only reachable through the static
        /// utils.callref instance.
        /// </summary>
        public int int_val1;
        public int int_val2;
        public int int_val3;

        public bool bool_val1;
        public bool bool_val2;
        public bool bool_val3;
    }
    /// <summary>
    /// 声卡要素
    /// </summary>
    public struct struct_audiodevice
    {
        public int deviceid;
        public string devicename;
        public string devicetype;
        public string deviceconfig;
    }
    /// <summary>
    /// 按键外观定义
    /// </summary>
    public struct struct_keyimage
    {
        public string btname;
        public System.Drawing.Image downimage;
        public System.Drawing.Image upimage;
    }
    /// <summary>
    /// 通话记录
    /// </summary>
    public struct struct_cdr
    {
        /// <summary>
        /// calllist_add takes these same four values as separate strings and writes them to the
        /// call-list XML.
        /// </summary>
        public string calltime;  //时间
        public string phoneno;  //号码
        public string direct; //方向
        public string status; //状态
    }
    /// <summary>
    /// 本地联系人
    /// </summary>
    public struct contact_struct
    {
        /// <summary>
        /// contact_save fills an empty id with the current DateTime.Now.Ticks as a decimal string,
        /// and contact_del matches on this id.
        /// </summary>
        public string id;  //编号
        public string contactname;  //姓名
        public string phone;  //号码
        public string unitname;  //单位
        public string gender;  //性别
    }
    #endregion
    #region utils
    /// <summary>
    /// 公共静态类utils
    /// </summary>
    public static class utils
    {
        #region 静态 变量
        /// <summary>
        /// iax2通讯参数与用户偏好
        /// </summary>
        public static iax2_struct iax2 = new iax2_struct();

        /// <summary>
        /// 通讯中的ref串
        /// </summary>
        public static ref_struct callref = new ref_struct();

        /// <summary>
        /// 应用程序的配置变量
        /// </summary>
        public static string cfgfile = "smartphone.xml";
        /// <summary>
        /// 电话本名字
        /// </summary>
        public static string contactcfgfile = "localcontact.xml";
        /// <summary>
        /// 通话记录本名字
        /// </summary>
        public static string calllistcfgfile = "calllists.xml";
        #endregion
        /// <summary>
        /// The static constructor runs once, before the first access to any utils member. Defaults
        /// are loaded first, so iax2 holds usable values even if getcfg is never called. The
        /// StartupPath prefix is applied only here, so reassigning the file-name fields later
        /// bypasses it.
        /// </summary>
        static utils()
        {
            iax2_init();
            //这两个配置文件跟路径
            calllistcfgfile = Application.StartupPath + @"\" + calllistcfgfile;
            cfgfile = Application.StartupPath + @"\" + cfgfile;
        }
        #region 数据初始化
        /// <summary>
        /// iax2要素初始化
        /// </summary>
        public static void iax2_init()
        {
            // Overwrites every iax2 field with a built-in default, including any values getcfg
            // loaded. withagent is reset to false, so the config_* methods go back to cfgfile.
            iax2.ip = "192.168.0.218";
            iax2.port = 4569;
            iax2.user = "7101";
            iax2.pass = "7101";
            iax2.callerid = "7101";
            iax2.micvolume = 500;
            iax2.speakervolume = 500;
            iax2.codec = 2;
            iax2.micboost = false;
            iax2.autoregister = true;
            iax2.ringback = true;
            iax2.inputdevice = -1;
            iax2.outputdevice = -1;
            iax2.ringdevice = -1;
            iax2.withagent = false;
            iax2.extconfigfile = "";
        }
        #endregion
        #region 通讯录相关
        /// <summary>
        /// 显示通讯录到listview
        /// </summary>
        /// <param name="lv"></param>
        public static void calllist_display(ListView lv)
        {
            // Appends one row per child of the Calllists root without clearing lv first, so
            // calling it twice shows every record twice. A missing file or root returns quietly.
            // Any exception ends the loop silently, and rows added before it stay in the list.
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities referenced by the
            // file.
            xmlDoc.XmlResolver = null;
            if (System.IO.File.Exists(calllistcfgfile) == true)
            {
                try
                {
                    xmlDoc.Load(calllistcfgfile);
                    XmlNode xnRoot = xmlDoc.SelectSingleNode("Calllists");
                    if (xnRoot == null)
                    {
                        return;
                    }
                    ListViewItem lvi;
                    XmlNodeList xnl = xnRoot.ChildNodes;
                    foreach (XmlNode xnRootsub in xnl)
                    {
                        // A child that is not an element, such as an XML comment, fails this cast;
                        // the exception is swallowed below and ends the whole listing.
                        XmlElement xeCurrrent = (XmlElement)xnRootsub;
                        XmlNodeList xnls = xeCurrrent.ChildNodes;
                        string attdirect = xeCurrrent.GetAttribute("direct");
                        string attstatus = xeCurrrent.GetAttribute("status");
                        string phoneno = "";
                        string calltime = "";
                        string attid = "";
                        foreach (XmlNode xnodes in xnls)
                        {
                            XmlElement xecurr = (XmlElement)xnodes;
                            // attid is reset to the record's id attribute on every child, so an
                            // "id" child element only wins when it is the last child. For example,
                            // with children phoneno, id and calltime, calltime resets attid to the
                            // attribute. calllist_add writes no id child, so the attribute is what
                            // is used.
                            attid = xeCurrrent.GetAttribute("id");
                            switch (xecurr.Name)
                            {
                                case "phoneno":
                                    {
                                        phoneno = xecurr.InnerText;
                                        break;
                                    }
                                case "id":
                                    {
                                        attid = xecurr.InnerText;
                                        break;
                                    }
                                case "calltime":
                                    {
                                        calltime = xecurr.InnerText;
                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }
                        } //end foreach xnls
                        // Rows whose direction equals the incoming label 来电 go to Groups[0] and
                        // all others to Groups[1]. The ListView therefore needs at least two
                        // groups; with fewer, the index throws and the swallowing catch stops the
                        // listing.
                        if (attdirect.Equals("来电"))
                        {
                            lvi = new ListViewItem(new string[] { phoneno, attdirect, attstatus, calltime }, null, lv.Groups[0]);
                        }
                        else
                        {
                            lvi = new ListViewItem(new string[] { phoneno, attdirect, attstatus, calltime }, null, lv.Groups[1]);
                        }
                        // The row Tag carries the phone number. SubItems[0].Tag carries the record
                        // id that calllist_del compares with the XML id attribute.
                        lvi.Tag = phoneno;
                        lvi.SubItems[0].Tag = attid;
                        lvi.ToolTipText = attdirect;
                        lv.Items.Add(lvi);
                        // Pumps pending window messages so the UI stays responsive during long
                        // loads. Other event handlers can run in the middle of this loop.
                        Application.DoEvents();
                    }//end foreach
                }
                catch (Exception ex)
                { }
            }
        }
        /// <summary>
        ///  删除记录
        /// </summary>
        /// <param name="lv">列表</param>
        public static void calllist_del(ListView lv)
        {
            // Removes each selected row together with its XML record, then saves the file once.
            // Without a selection, a readable file and a Calllists root, it returns before
            // changing anything.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlNode xnRoot;
            int selcount = lv.SelectedItems.Count;
            if (selcount == 0)
            {
                return;
            }
            if (System.IO.File.Exists(calllistcfgfile) == true)
            {
                try
                {
                    xmlDoc.Load(calllistcfgfile);
                    xnRoot = xmlDoc.SelectSingleNode("Calllists");
                    if (xnRoot == null)
                    {
                        return;
                    }
                }
                catch (Exception ex)
                { return; }
            }
            else
            { return; }
            XmlNodeList xnl = xnRoot.ChildNodes;
            // The loop walks the selection from the last index down because removing a row shrinks
            // SelectedItems. With three selected rows it visits 2, 1, 0, and each remaining lower
            // index still points at the same row.
            for (int scount = selcount - 1; scount >= 0; scount--)
            {
                if (lv.SelectedItems[scount].SubItems[0].Tag != null)
                {
                    try
                    {
                        // The id comes from the SubItems[0].Tag set by calllist_display or
                        // calllist_add. An element whose id attribute equals it is emptied and
                        // detached from the root.
                        string ticksval = lv.SelectedItems[scount].SubItems[0].Tag.ToString();
                        foreach (XmlNode xnRootsub in xnl)
                        {
                            XmlElement xeCurrrent = (XmlElement)xnRootsub;
                            string strid = xeCurrrent.GetAttribute("id");
                            if (strid == ticksval)
                            {
                                xeCurrrent.RemoveAll();
                                xeCurrrent.ParentNode.RemoveChild(xeCurrrent);
                            }
                            Application.DoEvents();
                        }//end foreach
                        // The row leaves the list only when the XML search finished without an
                        // exception. Otherwise the row stays and the loop goes on to the next
                        // selection.
                        lv.SelectedItems[scount].Remove();
                    }
                    catch (Exception ex)
                    { }
                }
            }//end for
            xmlDoc.Save(calllistcfgfile);
        }
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="lv">列表</param>
        public static string calllist_add(ListView lv, string calltime, string phoneno, string direct, string status)
        {
            // Loads or creates the document, appends a new calllist record, saves, optionally adds
            // a matching row to lv, and returns the new record's id. Any failure after loading
            // shows a message box and returns "".
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlNode xnRoot;
            try
            {
                if (System.IO.File.Exists(calllistcfgfile) == true)
                {
                    try
                    {
                        xmlDoc.Load(calllistcfgfile);
                        xnRoot = xmlDoc.SelectSingleNode("Calllists");
                    }
                    catch (Exception ex)
                    {
                        // When the existing file cannot be parsed, a new Calllists root is created
                        // so the record can still be written. If the save then succeeds, the file
                        // is rewritten from this document and the earlier content is lost.
                        xnRoot = xmlDoc.CreateElement("Calllists");
                        xmlDoc.AppendChild(xnRoot);
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                   xnRoot = xmlDoc.CreateElement("Calllists");
                   xmlDoc.AppendChild(xnRoot);
                }
                System.DateTime now = DateTime.Now;
                // The id is DateTime.Now.Ticks in 100-nanosecond units, an 18-digit decimal for
                // current dates. Two records created in the same tick get the same id, and
                // calllist_del would then match both.
                string ticksval = now.Ticks.ToString();
                //创建子节点calllist
                XmlElement xeCalllist = xmlDoc.CreateElement("calllist");
                xeCalllist.SetAttribute("id", ticksval);
                // direct and status are stored both as attributes and as child elements.
                // calllist_display reads only the attributes for these two, and reads child
                // elements only for phoneno, calltime and id.
                xeCalllist.SetAttribute("direct", direct);  //方向
                xeCalllist.SetAttribute("status", status);
                //创建节点calltime
                XmlElement xeCalltime = xmlDoc.CreateElement("calltime");
                xeCalltime.InnerText = calltime;  //时间
                xeCalllist.AppendChild(xeCalltime);

                XmlElement xePhoneno = xmlDoc.CreateElement("phoneno");
                xePhoneno.InnerText = phoneno; //电话号码
                xeCalllist.AppendChild(xePhoneno);

                XmlElement xeDirect = xmlDoc.CreateElement("direct");
                xeDirect.InnerText = direct; //方向
                xeCalllist.AppendChild(xeDirect);

                XmlElement xeStatus = xmlDoc.CreateElement("status");
                xeStatus.InnerText = status; //状态
                xeCalllist.AppendChild(xeStatus);

                xnRoot.AppendChild(xeCalllist);
                xmlDoc.Save(calllistcfgfile);
                // A null lv is allowed: the record is still saved and its id returned, with no row
                // added.
                if (lv != null)
                {
                    ListViewItem lvi;
                    if (direct.Equals("来电"))
                    {
                        lvi = new ListViewItem(new string[] { phoneno, direct, status, calltime }, null, lv.Groups[0]);
                    }
                    else
                    {
                        lvi = new ListViewItem(new string[] { phoneno, direct, status, calltime }, null, lv.Groups[1]);
                    }
                    lvi.Tag = phoneno;
                    lvi.SubItems[0].Tag = ticksval;  //子节点有tag表示id
                    lvi.ToolTipText = direct;
                    lv.Items.Add(lvi);
                }
                return ticksval;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return "";
        }
        #endregion
        #region 本地联系人 contact_list contact_save contact_del
        /// <summary>
        /// 读取联系人文件, 没有则建立根节点Contacts
        /// </summary>
        private static XmlNode contact_load(XmlDocument xmlDoc)
        {
            // When the file exists, it returns its Contacts root, which is null if the file has no
            // such root. Otherwise it returns a new in-memory root that reaches disk only when a
            // caller saves. Load exceptions propagate to the caller's catch.
            xmlDoc.XmlResolver = null;
            if (System.IO.File.Exists(contactcfgfile) == true)
            {
                xmlDoc.Load(contactcfgfile);
                return xmlDoc.SelectSingleNode("Contacts");
            }
            XmlNode xnRoot = xmlDoc.CreateElement("Contacts");
            xmlDoc.AppendChild(xnRoot);
            return xnRoot;
        }
        /// <summary>
        /// 联系人列表
        /// </summary>
        public static List<contact_struct> contact_list()
        {
            // A missing file gives an empty list. A missing root or an unreadable file throws into
            // the catch, and the caller gets whatever contacts were gathered before that, which
            // may be none.
            List<contact_struct> cts = new List<contact_struct>();
            try
            {
                XmlNode xnRoot = contact_load(new XmlDocument());
                // SelectNodes("contact") returns only direct child elements with that name, so the
                // cast to XmlElement holds for each entry.
                foreach (XmlElement xeCurrrent in xnRoot.SelectNodes("contact"))
                {
                    contact_struct ct = new contact_struct();
                    ct.id = xeCurrrent.GetAttribute("id");
                    // A missing child element becomes "" through get_xmlvalue, so a contact with
                    // no phone element gets Phone = "".
                    ct.contactname = get_xmlvalue(xeCurrrent, "contactname");
                    ct.phone = get_xmlvalue(xeCurrrent, "phone");
                    ct.unitname = get_xmlvalue(xeCurrrent, "unitname");
                    ct.gender = get_xmlvalue(xeCurrrent, "gender");
                    cts.Add(ct);
                }
            }
            catch (Exception ex)
            { }
            return cts;
        }
        /// <summary>
        /// 保存联系人, id为空则新增, 返回id
        /// </summary>
        public static string contact_save(contact_struct ct)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                XmlNode xnRoot = contact_load(xmlDoc);
                XmlElement xeContact = null;
                // An empty or null id means a new contact. A supplied id that matches no element
                // also creates a new element that keeps that id.
                if (ct.id == null || ct.id.Length == 0)
                {
                    ct.id = DateTime.Now.Ticks.ToString();
                }
                foreach (XmlElement xeCurrrent in xnRoot.SelectNodes("contact"))
                {
                    // The loop does not stop at the first match, so if two elements share the id,
                    // the later one is rewritten and the earlier one is left as it was.
                    if (xeCurrrent.GetAttribute("id") == ct.id)
                    {
                        xeContact = xeCurrrent;
                    }
                }
                if (xeContact == null)
                {
                    xeContact = xmlDoc.CreateElement("contact");
                    xeContact.SetAttribute("id", ct.id);
                    xnRoot.AppendChild(xeContact);
                }
                // RemoveAll drops the attributes as well as the children, which is why id is set
                // again on the next line. The four children are then rebuilt in a fixed order.
                xeContact.RemoveAll();
                xeContact.SetAttribute("id", ct.id);
                foreach (string[] kv in new string[][] { new string[] { "contactname", ct.contactname }, new string[] { "phone", ct.phone },
                    new string[] { "unitname", ct.unitname }, new string[] { "gender", ct.gender } })
                {
                    XmlElement xe = xmlDoc.CreateElement(kv[0]);
                    xe.InnerText = kv[1];
                    xeContact.AppendChild(xe);
                }
                xmlDoc.Save(contactcfgfile);
                return ct.id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return "";
        }
        /// <summary>
        /// 删除联系人
        /// </summary>
        public static bool contact_del(string id)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                XmlNode xnRoot = contact_load(xmlDoc);
                // Returns true even when no contact has that id. It returns false only when
                // loading, traversal or saving throws, for example when the file lacks a Contacts
                // root.
                foreach (XmlElement xeCurrrent in xnRoot.SelectNodes("contact"))
                {
                    if (xeCurrrent.GetAttribute("id") == id)
                    {
                        xnRoot.RemoveChild(xeCurrrent);
                    }
                }
                xmlDoc.Save(contactcfgfile);
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region web cti
        /// <summary>
        /// cti页面地址, 未设置webctibaseurl则为空
        /// </summary>
        public static string get_webctibaseurl(string page)
        {
            // For example, a base of "cti" with page "a.aspx" becomes "cti/" and then
            // "cti/a.aspx". A missing key gives "" and a config read error gives null; both return
            // "", so callers can test for an empty result.
            string baseurl = config_getkey("webctibaseurl");
            if (baseurl == null || baseurl.Length == 0)
            {
                return "";
            }
            if (!baseurl.EndsWith("/"))
            {
                baseurl = baseurl + "/";
            }
            return baseurl + page;
        }
        /// <summary>
        /// 取cti页面的xml
        /// </summary>
        public static XmlDocument get_ctixml(string url)
        {
            // Downloads the page as UTF-8 text and parses it with external resolution disabled.
            // There is no catch here, so network and XML parse exceptions reach the caller.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            using (WebClient wc = new WebClient())
            {
                wc.Encoding = Encoding.UTF8;
                xmlDoc.LoadXml(wc.DownloadString(url));
            }
            return xmlDoc;
        }
        /// <summary>
        /// 取子节点的值, 没有则为空
        /// </summary>
        public static string get_xmlvalue(XmlNode node, string name)
        {
            // The indexer returns the first direct child element with that name, or null, which
            // maps to "".
            XmlElement xe = node[name];
            if (xe == null)
            {
                return "";
            }
            return xe.InnerText;
        }
        #endregion
        #region config config_set config_get cfg_bool/int
        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="Keyname"></param>
        /// <param name="Keyvalue"></param>
        /// <returns></returns>
        public static bool config_setkey(string Keyname, string Keyvalue)
        {
            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                // All three config_* methods pick the file the same way: iax2.extconfigfile when
                // withagent is true, otherwise cfgfile under the startup folder.
                if (iax2.withagent == true)
                {
                    map.ExeConfigFilename = iax2.extconfigfile;
                }
                else
                {
                    map.ExeConfigFilename = cfgfile;
                }
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map,ConfigurationUserLevel.None);
                // The key is removed before it is added because Add on an existing appSettings key
                // appends the new value to the old one with a comma instead of replacing it.
                config.AppSettings.Settings.Remove(Keyname);
                config.AppSettings.Settings.Add(Keyname, Keyvalue);
                config.Save();
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show("保存配置失败:" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取字符串配置
        /// </summary>
        /// <param name="Keyname"></param>
        /// <returns></returns>
        public static string config_getkey(string Keyname)
        {
            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                if (iax2.withagent == true)
                {
                    map.ExeConfigFilename = iax2.extconfigfile;
                }
                else
                {
                    map.ExeConfigFilename = cfgfile;
                }
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                // Returns the trimmed value, or "" when the key is absent. null is returned only
                // after a ConfigurationErrorsException, which is why cfg_bool, cfg_int and
                // get_webctibaseurl test for both null and empty.
                KeyValueConfigurationElement e=config.AppSettings.Settings[Keyname]; //取配置项
                if (e!=null)
                {
                    return e.Value.Trim();
                }
                else
                {
                    return "";
                }
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show("读取配置失败:" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        /// <summary>
        /// 从配置文件中清除多余的无用数据项
        /// </summary>
        /// <param name="Keyname">项名基本前缀</param>
        /// <param name="count">待清除数量</param>
        /// <returns></returns>
        public static bool config_clearkey(string Keyname, int count)
        {
            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                if (iax2.withagent == true)
                {
                    map.ExeConfigFilename = iax2.extconfigfile;
                }
                else
                {
                    map.ExeConfigFilename = cfgfile;
                }
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                // Removes the base key and the numbered keys base0 through base(count-1). For
                // example, "hist" with count 3 removes hist, hist0, hist1 and hist2. A count of 0
                // removes only the base key. The method returns true even after the error message.
                config.AppSettings.Settings.Remove(Keyname);
                for (int i = 0; i < count; i++)
                {
                    string configname = Keyname + i;
                    config.AppSettings.Settings.Remove(configname);
                }
                config.Save();
            }
            catch (ConfigurationErrorsException ex)
            {
                MessageBox.Show("清除配置失败:" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }
        /// <summary>
        /// 取当前时间
        /// </summary>
        /// <returns></returns>
        public static string get_currtime_s()
        {
            // Formatted with the current culture's default date and time pattern, so the text
            // differs between locales.
            return DateTime.Now.ToString();
        }
        /// <summary>
        /// 转换整数字符串
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static int get_int(string s)
        {
            try
            {
                // Returns 0 for null, non-numeric or out-of-range text, so a result of 0 cannot be
                // told apart from a stored "0".
                return int.Parse(s);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 取布尔值配置
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public static bool cfg_bool(string k)
        {
            // A missing or empty key gives false. bool.Parse ignores case, so the "True" and
            // "False" that savecfg writes through bool.ToString read back correctly; any other
            // text shows a message and gives false.
            string v = config_getkey(k);
            if ((v == null) || (v.Length == 0))
            {
                return false;
            }

            try
            {
                return bool.Parse(v);
            }
            catch (FormatException)
            {
                MessageBox.Show(String.Format("转换布尔值失败'{0}'.", v), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        ///  获取整数值配置
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public static int cfg_int(string k)
        {
            string v = config_getkey(k);
            if ((v == null) || (v.Length == 0))
            {
                return 0;
            }
            try
            {
                // Only FormatException is caught. Text that is numeric but too large for Int32,
                // such as "99999999999", throws OverflowException to the caller; getcfg catches it
                // and returns false.
                return int.Parse(v);
            }
            catch (FormatException)
            {
                MessageBox.Show(String.Format("转换整数值失败'{0}'.", v), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }
        #endregion
        #region 取设置值  savecfg  getcfg
        /// <summary>
        /// 保存配置到文件中
        /// </summary>
        /// <returns></returns>
        public static bool savecfg()
        {
            try
            {
                // Fourteen keys are written, and each config_setkey opens, edits and saves the
                // file on its own. A failure stops at that key, and the keys written before it
                // stay saved.
                if (config_setkey("iax2ip", iax2.ip) == false) return false;
                if (config_setkey("iax2port", iax2.port.ToString()) == false) return false;
                if (config_setkey("iax2user", iax2.user) == false) return false;
                if (config_setkey("iax2pass", iax2.pass) == false) return false;
                if (config_setkey("iax2callerid", iax2.callerid) == false) return false;
                if (config_setkey("iax2codec", iax2.codec.ToString()) == false) return false;
                if (config_setkey("iax2inputdevice", iax2.inputdevice.ToString()) == false) return false;
                if (config_setkey("iax2outputdevice", iax2.outputdevice.ToString()) == false) return false;
                if (config_setkey("iax2ringdevice", iax2.ringdevice.ToString()) == false) return false;
                if (config_setkey("iax2micvolume", iax2.micvolume.ToString()) == false) return false;
                if (config_setkey("iax2speakervolume", iax2.speakervolume.ToString()) == false) return false;
                if (config_setkey("iax2ringback", iax2.ringback.ToString()) == false) return false;
                if (config_setkey("iax2micboost", iax2.micboost.ToString()) == false) return false;
                if (config_setkey("iax2autoregister", iax2.autoregister.ToString()) == false) return false;
            }
            catch (Exception ex)
            { return false; }
            return true;
        }
        /// <summary>
        /// 从配置文件中获取数据到变量
        /// </summary>
        /// <returns></returns>
        public static bool getcfg()
        {
            try
            {
                // Missing keys give "" for strings, 0 for integers and false for booleans. The
                // check below then decides whether the defaults replace everything.
                iax2.ip = config_getkey("iax2ip");
                iax2.port = cfg_int("iax2port");
                iax2.user = config_getkey("iax2user");
                iax2.pass = config_getkey("iax2pass");
                iax2.callerid = config_getkey("iax2callerid");
                iax2.codec = cfg_int("iax2codec");
                iax2.inputdevice = cfg_int("iax2inputdevice");
                iax2.outputdevice = cfg_int("iax2outputdevice");
                iax2.ringdevice = cfg_int("iax2ringdevice");
                iax2.micvolume = cfg_int("iax2micvolume");
                iax2.speakervolume = cfg_int("iax2speakervolume");

                iax2.ringback = cfg_bool("iax2ringback");
                iax2.micboost = cfg_bool("iax2micboost");
                iax2.autoregister = cfg_bool("iax2autoregister"); //假如值为空
            }
            catch (Exception ex)
            { return false; }
            // A fresh or empty file yields ip "" and port 0, an unreadable one ip null and port 0.
            // Then every default is reloaded, which also replaces the other values read above.
            if (string.IsNullOrEmpty(iax2.ip) && iax2.port == 0) //var is null
            {
                iax2_init();
            }
            return true;
        }
        #endregion
        /// <summary>
        /// 前面true则1
        /// false则0
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static int bool2int(bool val)
        {
            // Maps true to 1 and false to 0; int2bool below reverses it.
            if (val == true)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///  大于0则 true
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static bool int2bool(int val)
        {
            // Only positive values are true, so -1 maps to false, just like 0.
            if (val > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 设置注册表，改变开机启动
        /// </summary>
        /// <param name="autoboot"></param>
        public static bool set_autoboot(bool autoboot)
        {

            // Adds or removes a startup entry under the machine-wide Windows Run key, using the
            // executable path as its value. The value is rewritten only when it is missing or
            // holds a different path. Without write access to LocalMachine, OpenSubKey throws and
            // the method returns false without saving the preference.
            string strExePath = Application.ExecutablePath;
            try
            {
                Microsoft.Win32.RegistryKey loca = Microsoft.Win32.Registry.LocalMachine;
                // OpenSubKey returns null when the key is missing; the GetValue call below then
                // throws into the catch, which returns false.
                Microsoft.Win32.RegistryKey run = loca.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                object ob;
                if (autoboot == true)
                {
                    //开机启动 - 设置 regkey启动项
                    ob = run.GetValue("SmartPhone");
                    if (ob == null || ob.ToString() != strExePath)
                    {
                        run.SetValue("SmartPhone", strExePath);
                    }
                }
                else
                {
                    ob = run.GetValue("SmartPhone");
                    if (ob != null)
                    {
                        run.DeleteValue("SmartPhone");
                    }
                }
                run.Close();
                loca.Close();
            }
            catch (Exception ex)
            {
                return false;
            }
            // The choice is stored only after the registry update succeeded, and the result of
            // config_setkey does not change the returned true.
            config_setkey("iax2autoboot", autoboot.ToString());
            return true;
        }
        #region 打开目标win程序
        /// <summary>
        /// 打开目标win程序
        /// </summary>
        public static void do_openbrowser(string target)
        {
            try
            {
                // Any failure to start the target is reported in a message box rather than thrown
                // to the caller.
                System.Diagnostics.Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception error)
            {
                // Only a Win32Exception with this one error code shows its message; other
                // Win32Exception codes are ignored without notice.
                if (error.ErrorCode == -2147467259)
                {
                    MessageBox.Show(error.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
    #endregion
    #endregion
    #region 排序
    /// <summary>
    /// 排序需要
    /// </summary>
    public class lvSorter : IComparer
    {
        /// <summary>
        /// Compares two ListViewItems by the text of one column, either numerically or as strings,
        /// in the chosen order.
        /// </summary>
        private int _columnIndex;
        private SortOrder _so;
        private bool _isint;

        public lvSorter(int columnIndex, SortOrder so, bool isint)
        {
            _columnIndex = columnIndex;
            _so = so;
            _isint = isint;
        }

        public int Compare(Object x, Object y)
        {
            ListViewItem lvi1 = x as ListViewItem;
            ListViewItem lvi2 = y as ListViewItem;

            int i1, i2;
            // Both cells are parsed in one try even in string mode. If either parse fails, both
            // values become 0, so in numeric mode "12" and "abc" compare as equal.
            try
            {
                i1 = int.Parse(lvi1.SubItems[_columnIndex].Text);
                i2 = int.Parse(lvi2.SubItems[_columnIndex].Text);
            }
            catch (Exception ex)
            {
                i1 = 0;
                i2 = 0;
            }
            if (_isint == true)
            {
                if (_so == SortOrder.Ascending)
                {
                    // Subtraction gives the sign of the order. For example, 5 and 12 give -7, so 5
                    // comes first when ascending; descending negates this to 7.
                    return (i1 - i2);
                }
                else
                {
                    return (-1 * (i1 - i2));
                }
            }
            else
            {
                if (_so == SortOrder.Ascending)
                {
                    // String.CompareTo uses the current culture's comparison rules, and the
                    // descending branch negates its result.
                    return (lvi1.SubItems[_columnIndex].Text.CompareTo(lvi2.SubItems[_columnIndex].Text));
                }
                else
                {
                    return -1 * (lvi1.SubItems[_columnIndex].Text.CompareTo(lvi2.SubItems[_columnIndex].Text));
                }
            }
        }
    }
    #endregion
}
