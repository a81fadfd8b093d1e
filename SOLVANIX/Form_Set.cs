/*
 * Edits the phone settings: the constructor copies current values from utils.iax2 and the phone's
 * AutoBoot into the controls, and OK writes them back through UC_Phone properties before
 * utils.savecfg saves them. Each device combo box lists every entry of devices in order, so a
 * combo's SelectedIndex is also an index into devices. Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SOLVANIX
{
    public partial class Form_Set : Form
    {
        UC_Phone phone;
        List<struct_audiodevice> devices;

        public Form_Set(UC_Phone uc)
        {
            InitializeComponent();
            phone = uc;
            tb_ip.Text = utils.iax2.ip;
            tb_port.Text = utils.iax2.port.ToString();
            tb_user.Text = utils.iax2.user;
            tb_pass.Text = utils.iax2.pass;
            tb_callerid.Text = utils.iax2.callerid;
            // The box is checked for any codec value other than 2, for example 0 or 1, and
            // unchecked only for 2.
            cb_lanuse.Checked = utils.iax2.codec != 2;
            cb_ringback.Checked = utils.iax2.ringback;
            cb_micboost.Checked = utils.iax2.micboost;
            cb_autoregister.Checked = utils.iax2.autoregister;
            cb_autoboot.Checked = phone.AutoBoot;
            //声卡列表来自控件上报的设备
            devices = phone.AudioDevices;
            // A null list becomes empty, so filling adds nothing, every combo keeps SelectedIndex
            // -1, and OK leaves the devices unchanged.
            if (devices == null)
                devices = new List<struct_audiodevice>();
            do_devices_fill(cbx_input, utils.iax2.inputdevice);
            do_devices_fill(cbx_output, utils.iax2.outputdevice);
            do_devices_fill(cbx_ring, utils.iax2.ringdevice);
        }

        /// <summary>
        /// Adds every device name to cbx; when several ids equal deviceid the last match stays
        /// selected, and with no match nothing is selected.
        /// </summary>
        void do_devices_fill(ComboBox cbx, int deviceid)
        {
            foreach (struct_audiodevice dv in devices)
            {
                cbx.Items.Add(dv.devicename);
                if (dv.deviceid == deviceid)
                    cbx.SelectedIndex = cbx.Items.Count - 1;
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            phone.HostName = tb_ip.Text.Trim();
            phone.RemotePort = utils.get_int(tb_port.Text.Trim());
            phone.UserID = tb_user.Text.Trim();
            phone.Password = tb_pass.Text;
            phone.PhoneNumber = tb_callerid.Text.Trim();
            phone.UseOnLan = cb_lanuse.Checked;
            // An index of -1 means no selection and leaves the phone's current device as it was.
            if (cbx_input.SelectedIndex >= 0)
                phone.InputDevice = devices[cbx_input.SelectedIndex].deviceid;
            if (cbx_output.SelectedIndex >= 0)
                phone.OutputDevice = devices[cbx_output.SelectedIndex].deviceid;
            if (cbx_ring.SelectedIndex >= 0)
                phone.RingDevice = devices[cbx_ring.SelectedIndex].deviceid;
            phone.RingBack = cb_ringback.Checked;
            phone.MicBoot = cb_micboost.Checked;
            phone.AutoRegister = cb_autoregister.Checked;
            //开机启动只在改变时写注册表
            if (phone.AutoBoot != cb_autoboot.Checked)
                phone.AutoBoot = cb_autoboot.Checked;
            utils.savecfg();
            // OK is the only path that sets DialogResult to OK, so a caller of ShowDialog can tell
            // saved from cancelled.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
