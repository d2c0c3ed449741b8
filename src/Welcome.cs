/*
 * Lets the user pick one of three ways to start: edit an online module, edit a configuration file,
 * or create a new one. The radio handlers record the choice in ConfigMode. For the online case the
 * page lists modules found through the owning Frame and keeps the selected one in curEMDevice. It
 * switches that module between running and configuration states, each time through a modal
 * ProcessPending dialog. The selected module's address reaches the shared DataContainer when
 * OutputData copies it into OldLocalIP.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.ComponentModel;
using System.Net.NetworkInformation;
using ConfigWizard.Properties;
using ConfigWizard.Native;

namespace ConfigWizard
{
    public partial class Welcome : MyUserControl
    {
        /// <summary>
        /// A read-only view of the IP box, which the list selection fills and OutputData parses.
        /// </summary>
        public string LocalIP
        {
            get
            {
                return ipEditBox_IP.Text;
            }
        }
        #region Private Section
        // Private Section.
        private DataContainer config;

        Frame _frame;
        #endregion

        // Public Section.
        public Welcome(DataContainer Data)
        {
            InitializeComponent();
            // The list box is bound to this list, so the devices it shows come only from _IPList,
            // and ResetBindings refreshes the display.
            _IPList = new BindingList<OnlineDevice>();
            this.IPlst.DataSource = _IPList;
            InitLocalString();
            config = Data;
            this.radio_New.Checked = false;
            this.radio_Edit.Checked = false;

            // Handlers are wired in InitializeComponent, so checking this button here already runs
            // radio_FromNet_CheckedChanged and sets ConfigMode to EditNet; the two lines before it
            // make sure the other modes start unchecked.
            this.radio_FromNet.Checked = true;
            this.btn_browse.Enabled = false;
            this.textBox_Path.Enabled = false;
            this.ipEditBox_IP.Enabled = false;
            this.ipEditBox_IP.Text = "0.0.0.0";
        }

        public Welcome(DataContainer Data, Frame frame)
            : this(Data)
        {
            // Start, Stop and Browse call methods on _frame, so they need this constructor; the
            // one-argument form leaves _frame null.
            _frame = frame;
        }


        private delegate void UpdateIPList(OnlineDevice onlineD);

        private BindingList<OnlineDevice> _IPList;

        OnlineDevice curEMDevice;

        private void UpdateIP(OnlineDevice onlineD)
        {
            // Runs on the UI thread by way of UpdateIPUI; ResetBindings makes the bound list box
            // redraw with the new entry.
            _IPList.Add(onlineD);
            _IPList.ResetBindings();
        }

        public void UpdateIPUI(OnlineDevice onlineD)
        {
            UpdateIPList d = new UpdateIPList(UpdateIP);
            // Invoke runs the add on the thread that owns the control and blocks the caller until
            // UpdateIP has finished.
            this.Invoke(d, new object[] { onlineD });
        }

        private void InitLocalString()
        {
            this.radio_Edit.Text = Resources.EditExistConfig;
            this.radio_New.Text = Resources.CreateNewConfig;
            this.label_ConfigPath.Text = Resources.configPath;
        }

        public EditMode ConfigMode
        {
            get;
            set;
        }

        public override void InputData()
        {
        }

        public override string OutputData()
        {
            string[] parts = LocalIP.Split('.');
            config.OldLocalIP[0] = Convert.ToByte(parts[0]);
            config.OldLocalIP[1] = Convert.ToByte(parts[1]);
            config.OldLocalIP[2] = Convert.ToByte(parts[2]);
            config.OldLocalIP[3] = Convert.ToByte(parts[3]);
            return null;
        }

        private void radio_Edit_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a button is unchecked, so each radio handler acts
            // only for the button that became checked. Only file editing enables the path box and
            // the browse button.
            if (this.radio_Edit.Checked)
            {
                this.ConfigMode = EditMode.EditFile;
                btn_browse.Enabled = true;
                textBox_Path.Enabled = true;
                this.ipEditBox_IP.Enabled = false;
            }
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Only .emc files are offered; RestoreDirectory puts the current directory back after
            // the dialog closes.
            openFileDialog.Filter = "Configuration File|*.emc";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBox_Path.Text = openFileDialog.FileName;
            }
        }

        public string LoadData()
        {
            // Imports from whatever path is in the text box, whether typed or browsed, and passes
            // on Import's return value.
            return config.Import(textBox_Path.Text);
        }

        private void radio_New_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_New.Checked)
            {
                this.ConfigMode = EditMode.New;
                btn_browse.Enabled = false;
                textBox_Path.Enabled = false;
                this.ipEditBox_IP.Enabled = false;
            }
        }

        private void radio_FromNet_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_FromNet.Checked)
            {
                ConfigMode = EditMode.EditNet;
                btn_browse.Enabled = false;
                textBox_Path.Enabled = false;
                this.ipEditBox_IP.Enabled = false;
            }
        }

        private void ipEditBox_IP_TextChanged(object sender, EventArgs e)
        {
            // Any status shown belonged to the previous address, so it is cleared when the address
            // changes.
            lbl_Status.Text = string.Empty;
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            // The button is disabled first so it cannot be clicked again while the operation runs.
            // ProcessPending runs SetRunning for the selected module's address modally, and Result
            // is read as a bool after the dialog closes.
            btn_Start.Enabled = false;
            ProcessPending pp = new ProcessPending(_frame.SetRunning, curEMDevice.IPAddress,WorkType.ChangeStatus);
            pp.ShowDialog();
            bool bSuccessed = (bool)pp.Result;
            if (bSuccessed)
            {
                this.btn_Start.Enabled = false;
                this.btn_Stop.Enabled = true;
                lbl_Status.Text = Resources.Running;
                curEMDevice.EMStatus = DeviceStatus.Running;
                return;
            }
            // On failure the module is treated as still in configuration state, so Start is
            // offered again.
            this.btn_Start.Enabled = true;
            this.btn_Stop.Enabled = false;
            lbl_Status.Text = Resources.Config;
            curEMDevice.EMStatus = DeviceStatus.Config;
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            btn_Stop.Enabled = false;
            ProcessPending pp = new ProcessPending(_frame.SetStop, curEMDevice.IPAddress, WorkType.ChangeStatus);
            pp.ShowDialog();
            bool bSuccessed = (bool)pp.Result;
            if (bSuccessed)
            {
                this.btn_Start.Enabled = true;
                this.btn_Stop.Enabled = false;
                lbl_Status.Text = Resources.Config;
                curEMDevice.EMStatus = DeviceStatus.Config;
                return;
            }
            // On failure the module is treated as still running, so Stop stays available.
            this.btn_Start.Enabled = false;
            this.btn_Stop.Enabled = true;
            lbl_Status.Text = Resources.Running;
            curEMDevice.EMStatus = DeviceStatus.Running;
        }

        private void btn_BrowseIP_Click(object sender, EventArgs e)
        {
            // Clearing first means a browse shows only modules found by this search; the selection
            // is dropped before, so that no module stays chosen if this search finds none.
            IPlst.SelectedIndex = -1;
            _IPList.Clear();
            // The search runs inside the modal dialog. ResetBindings afterwards refreshes the list
            // box with whatever entries were added during it.
            ProcessPending pp = new ProcessPending(_frame.BrowseOnline, null, WorkType.Browse);
            pp.ShowDialog();
            _IPList.ResetBindings();
            if (_IPList.Count > 0)
            {
                // Passing through -1 makes SelectedIndexChanged fire for item 0 even if the list
                // box had already selected it when the data arrived.
                IPlst.SelectedIndex = -1;
                IPlst.SelectedIndex = 0;
            }
        }

        private void IPlst_SelectedIndexChanged(object sender, EventArgs e)
        {
            curEMDevice = IPlst.SelectedItem as OnlineDevice;
            // The selection becomes null when the list is cleared or emptied; with no device,
            // run and configure are turned off.
            if (curEMDevice == null)
            {
                this.btn_Start.Enabled = false;
                this.btn_Stop.Enabled = false;
                return;
            }
            // Setting the address runs ipEditBox_IP_TextChanged, which clears the status, so the
            // status is written after this line.
            this.ipEditBox_IP.Text = curEMDevice.IPAddress;
            // Any status other than Config is shown as running, with Stop enabled instead of
            // Start.
            if (curEMDevice.EMStatus == DeviceStatus.Config)
            {
                this.btn_Start.Enabled = true;
                this.btn_Stop.Enabled = false;
                lbl_Status.Text = Resources.Config;
            }
            else
            {
                this.btn_Start.Enabled = false;
                this.btn_Stop.Enabled = true;
                lbl_Status.Text = Resources.Running;
            }
        }
    }
}
