/*
 * Binds a shared DataContainer to the Modbus serial settings and the module's IP, gateway, subnet
 * mask and MAC fields. The host calls InputData to fill the controls from the container and
 * OutputData to write the edited values back. OutputData returns null on success or an error
 * string. The constructor must run before either call, because it stores the container and gives
 * every drop-down a selection.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net;

namespace ConfigWizard
{
    public partial class ModbusPage : MyUserControl
    {
        #region Variables and Constructors
        DataContainer config;   

        /// <summary>
        /// The range is set after InitializeComponent so that the DataContainer limits replace the
        /// designer's fixed 500 to 9999 range.
        /// </summary>
        public ModbusPage(DataContainer Data)
        {
            InitializeComponent();

            numeric_ResTimeOut.Minimum = DataContainer.MinRespTimeOut;
            numeric_ResTimeOut.Maximum = DataContainer.MaxRespTimeOut;

            InitLocalString();
            this.config = Data;

            // Selecting index 0 gives each DropDownList a value before InputData runs. For data
            // length, "8" is the only item.
            this.comboBox_Baud.SelectedIndex= 0;
            this.comboBox_DataLength.SelectedIndex = 0;
            this.comboBox_Parity.SelectedIndex = 0;

            // The MAC box stays read-only in effect until chk_Mac is checked, so the address is
            // normally shown but not edited.
            textBox_Mac.Enabled = false;
        }

        //Initialize Local String
        void InitLocalString()
        {
            this.label_Baud.Text = Properties.Resources.BaudRate;
            this.label_dataLength.Text = Properties.Resources.DataLength;
            this.label_Parity.Text = Properties.Resources.Parity;
            this.label_StopBit.Text = Properties.Resources.StopBit;
            this.label_TranMode.Text = Properties.Resources.TransmissionMode;
            this.groupBox_SerialConfig.Text = Properties.Resources.ModbusPortConfig;
            this.label_ResTimeOut.Text = Properties.Resources.ResTime;
        }
        #endregion


        #region Method Overrides / Implementations
        public override void InputData()
        {
            this.comboBox_Baud.Text = this.config.BaudRate.ToString();
            this.comboBox_DataLength.Text = this.config.DataLength.ToString();
            // The parity enum is used directly as the item index, so its value must be 0 to 2 to
            // match None, Odd and Even. Any other value makes SelectedIndex throw.
            this.comboBox_Parity.SelectedIndex = (int)this.config.ParityValue;
            this.numeric_ResTimeOut.Value = this.config.RespTimeOut;

            IPAddress ip = new IPAddress(config.LocalIP);
            ipEdit_IP.Text = ip.ToString();

            ip = new IPAddress(config.SubMask);
            ipEditBox_submask.Text = ip.ToString();
            ip = new IPAddress(config.GateWay);
            ipEditBox_Gateway.Text = ip.ToString();

            // Each of the first six bytes becomes two uppercase hex digits joined by dashes; for
            // example, 0x00 and 0x1A give "00-1A".
            string strMac = String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", config.MacAddress[0],
                                            config.MacAddress[1], config.MacAddress[2], config.MacAddress[3],
                                            config.MacAddress[4], config.MacAddress[5]);
            textBox_Mac.Text = strMac;
        }

        /// <summary>
        /// Returns null when every field was parsed and stored, otherwise the localized error text.
        /// Fields are written one by one, so a failure partway leaves the earlier ones already
        /// changed in the container.
        /// </summary>
        public override string OutputData()
        {
            string ret = null;

            string[] word = textBox_Mac.Text.Split('-');
            try
            {
                // Each dash-separated part is parsed as base 16; for example, "1A" gives 26. Fewer
                // than six parts, or a part that is not a valid byte, throws and lands in the
                // catch.
                this.config.MacAddress[0] = Convert.ToByte(word[0], 16);
                this.config.MacAddress[1] = Convert.ToByte(word[1], 16);
                this.config.MacAddress[2] = Convert.ToByte(word[2], 16);
                this.config.MacAddress[3] = Convert.ToByte(word[3], 16);
                this.config.MacAddress[4] = Convert.ToByte(word[4], 16);
                this.config.MacAddress[5] = Convert.ToByte(word[5], 16);
                this.config.BaudRate = Convert.ToInt32(this.comboBox_Baud.Text);
                this.config.DataLength = Convert.ToInt32(this.comboBox_DataLength.Text);
                this.config.ParityValue = (Parity)this.comboBox_Parity.SelectedIndex;
                this.config.RespTimeOut = Convert.ToInt32(this.numeric_ResTimeOut.Value);

                // Text that does not parse as an address throws here and is reported through the
                // same error string.
                IPAddress ip = IPAddress.Parse(ipEdit_IP.Text);
                byte[] addressBytes = ip.GetAddressBytes();
                config.LocalIP[0] = addressBytes[0];
                config.LocalIP[1] = addressBytes[1];
                config.LocalIP[2] = addressBytes[2];
                config.LocalIP[3] = addressBytes[3];

                ip = IPAddress.Parse(this.ipEditBox_Gateway.Text);
                addressBytes = ip.GetAddressBytes();
                config.GateWay[0] = addressBytes[0];
                config.GateWay[1] = addressBytes[1];
                config.GateWay[2] = addressBytes[2];
                config.GateWay[3] = addressBytes[3];

                ip = IPAddress.Parse(ipEditBox_submask.Text);
                addressBytes = ip.GetAddressBytes();
                config.SubMask[0] = addressBytes[0];
                config.SubMask[1] = addressBytes[1];
                config.SubMask[2] = addressBytes[2];
                config.SubMask[3] = addressBytes[3];

            }
            catch (Exception)
            {
                ret = Properties.Resources.ErrData;
            }

            return ret;
        }

        #endregion

        /// <summary>
        /// Keeps the MAC box's enabled state equal to the checkbox.
        /// </summary>
        private void chk_Mac_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Mac.Checked)
            {
                textBox_Mac.Enabled = true;
            }
            else
            {
                textBox_Mac.Enabled = false;
            }
        }
    }
}
