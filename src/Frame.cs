/*
 * Runs a three-page wizard (Welcome, ModbusPage, Summary) over one shared DataContainer and talks
 * to modules over UDP port 5000. ShowPage puts one page from pages into panel_Page and sets which
 * buttons are enabled. Next first has the current page store its fields, then has the following
 * page show the container before it appears. Leaving the first page also loads settings from a
 * file or a module, as Welcome's mode says, and Next on the last page writes them to a module. On
 * the network side, Exchange does a single request and reply, BrowseOnline broadcasts <GET> and
 * reports each reply to Welcome, and the DoWork-style handlers read their input from e.Result and
 * leave their output there.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using ConfigWizard.Native;
using ConfigWizard.Properties;

namespace ConfigWizard
{
    /// <summary>
    /// 主窗口: 依次显示Welcome、ModbusPage和Summary
    /// </summary>
    public partial class Frame : Form
    {
        #region Variables and Constructors
        /// <summary>
        /// 模块的UDP端口
        /// </summary>
        public const int ModulePort = 5000;
        /// <summary>
        /// 等待模块回答的时间(毫秒)
        /// </summary>
        private const int ReplyTimeOut = 2000;
        /// <summary>
        /// 模块的回答: "&lt;GET&gt;:", 21字节配置, 1字节状态
        /// </summary>
        private const int ReplyLength = 28;

        /// <summary>
        /// All three pages are built with this one container, and the module methods import into it
        /// and export from it, so a page's stored fields are what the next page and the network
        /// see.
        /// </summary>
        private DataContainer config;
        private Welcome welcome;
        private ModbusPage modbusPage;
        private Summary summary;
        /// <summary>
        /// The array order is the wizard order. curPage indexes it and is set only in ShowPage.
        /// </summary>
        private MyUserControl[] pages;
        private int curPage;

        public Frame()
        {
            InitializeComponent();
            InitLocalString();
            // The container is created before the pages because each page constructor is given it.
            config = new DataContainer();
            welcome = new Welcome(config, this);
            modbusPage = new ModbusPage(config);
            summary = new Summary(config);
            pages = new MyUserControl[] { welcome, modbusPage, summary };
            ShowPage(0);
        }

        //Initialize Local String
        void InitLocalString()
        {
            this.Text = Resources.Frame_Title;
            this.btn_Back.Text = Resources.Btn_Back;
            this.btn_Next.Text = Resources.Btn_Next;
            this.btn_Save.Text = Resources.btn_save;
            this.btn_Print.Text = Resources.Btn_Print;
            this.btn_Close.Text = Resources.Btn_Close;
        }
        #endregion

        #region Pages
        private void ShowPage(int index)
        {
            curPage = index;
            // Clearing first keeps a single page in the panel at a time.
            panel_Page.Controls.Clear();
            panel_Page.Controls.Add(pages[index]);
            // Back is off on page 0, so btn_Back_Click never asks for index -1.
            btn_Back.Enabled = index > 0;
            // Save and Print act on the settings that Summary shows.
            btn_Save.Enabled = pages[index] == summary;
            btn_Print.Enabled = pages[index] == summary;
        }

        /// <summary>
        /// Stores the page's fields; returns null, or the error text to show. The pages parse
        /// their address boxes with IPAddress.Parse, so its message is such a text too.
        /// </summary>
        private string GetPageData(MyUserControl page)
        {
            // Only FormatException is turned into text. Any other exception goes on up to the
            // click handler.
            try
            {
                return page.OutputData();
            }
            catch (FormatException e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// 按Welcome选择的模式载入配置
        /// </summary>
        private string LoadConfig()
        {
            switch (welcome.ConfigMode)
            {
                case EditMode.EditFile:
                    return welcome.LoadData();
                case EditMode.EditNet:
                    ProcessPending pp = new ProcessPending(ReadFromModule, null, WorkType.Upload);
                    pp.ShowDialog(this);
                    return (string)pp.Result;
                // Any other mode loads nothing, and Next moves on with the container as it stands.
                default:
                    return null;
            }
        }

        /// <summary>
        /// 将配置写入模块
        /// </summary>
        private void WriteConfig()
        {
            DownLoad dl = new DownLoad();
            dl.ShowDialog(this);
            // If the DownLoad dialog is not answered Yes, nothing is built or sent.
            if (!dl.Yes)
            {
                return;
            }
            ProcessPending pp = new ProcessPending(WriteToModule, config.ExportToNet(dl.GotoRun), WorkType.Download);
            pp.ShowDialog(this);
            // Equals(pp.Result, true) counts a null or non-bool result as failure, so only
            // WriteToModule's true gives the saved message.
            MessageBox.Show(Equals(pp.Result, true) ? Resources.ConfigSaved : Resources.ConfigSavedFailed, this.Text);
        }

        private void btn_Back_Click(object sender, EventArgs e)
        {
            ShowPage(curPage - 1);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The page stores its fields first, so LoadConfig and WriteConfig see what the user
            // typed. For example, on Welcome in EditNet mode with no reply, the error is
            // ConnectFailed, it is shown, and the page stays.
            string error = GetPageData(pages[curPage]);
            // The last page writes instead of advancing, and returns before curPage + 1 would
            // index past the array.
            if (error == null && curPage == pages.Length - 1)
            {
                WriteConfig();
                return;
            }
            if (error == null && curPage == 0)
            {
                error = LoadConfig();
            }
            if (error != null)
            {
                MessageBox.Show(error, this.Text);
                return;
            }
            // InputData runs before ShowPage so the next page already shows the container when it
            // appears.
            pages[curPage + 1].InputData();
            ShowPage(curPage + 1);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Summary's fields are stored first so the file holds what is shown. Cancelling the
            // file dialog returns without any message.
            string error = GetPageData(summary);
            if (error == null)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Configuration File|*.emc";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                error = config.Export(saveFileDialog.FileName);
            }
            if (error != null)
            {
                MessageBox.Show(error, this.Text);
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            summary.PrintText();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Module
        /// <summary>
        /// Sends one datagram to the module and returns its answer; throws SocketException when
        /// none comes within ReplyTimeOut.
        /// </summary>
        internal static byte[] Exchange(IPAddress address, byte[] request)
        {
            using (UdpClient client = new UdpClient())
            {
                // With this timeout, Receive throws SocketException after 2000 ms of silence.
                // Callers catch that to report failure.
                client.Client.ReceiveTimeout = ReplyTimeOut;
                client.Send(request, request.Length, new IPEndPoint(address, ModulePort));
                IPEndPoint from = null;
                // The first datagram received is returned, whoever sent it, and the reply's
                // content is not checked here.
                return client.Receive(ref from);
            }
        }

        /// <summary>
        /// 查找模块: 广播&lt;GET&gt;, 直到取消前把每个回答交给Welcome
        /// </summary>
        public void BrowseOnline(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            using (UdpClient client = new UdpClient())
            {
                client.EnableBroadcast = true;
                byte[] request = Encoding.ASCII.GetBytes("<GET>");
                // A single broadcast is sent. The loop then only reads replies until the worker is
                // cancelled.
                client.Send(request, request.Length, new IPEndPoint(IPAddress.Parse(Settings.Default.BroadcastAddress), ModulePort));
                while (!worker.CancellationPending)
                {
                    // Polls for 100 ms at a time, so that a cancellation is seen soon.
                    if (!client.Client.Poll(100000, SelectMode.SelectRead))
                    {
                        continue;
                    }
                    IPEndPoint from = null;
                    byte[] reply = client.Receive(ref from);
                    // Replies of any other length are ignored. In a 28-byte reply, the last byte
                    // (index 27) is the module's status.
                    if (reply.Length == ReplyLength)
                    {
                        OnlineDevice device = new OnlineDevice();
                        device.IPAddress = from.Address.ToString();
                        device.EMStatus = (DeviceStatus)reply[ReplyLength - 1];
                        welcome.UpdateIPUI(device);
                    }
                }
            }
        }

        /// <summary>
        /// 进入运行模式; e.Result: 模块地址, 然后是否成功
        /// </summary>
        public void SetRunning(object sender, DoWorkEventArgs e)
        {
            // e.Result arrives holding the address. If it is not a string, "as" gives null,
            // TryParse fails, and the result is false.
            e.Result = ChangeStatus(e.Result as string, DeviceStatus.Running);
        }

        /// <summary>
        /// 进入配置模式; e.Result: 模块地址, 然后是否成功
        /// </summary>
        public void SetStop(object sender, DoWorkEventArgs e)
        {
            e.Result = ChangeStatus(e.Result as string, DeviceStatus.Config);
        }

        private static bool ChangeStatus(string address, DeviceStatus status)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(address, out ip))
            {
                return false;
            }
            try
            {
                // The request is "<SET>" plus one status character, 6 bytes in all. Success needs
                // a full 28-byte reply whose byte 27 echoes that status.
                byte[] reply = Exchange(ip, Encoding.ASCII.GetBytes("<SET>" + (char)status));
                return reply.Length == ReplyLength && reply[ReplyLength - 1] == (byte)status;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// 从模块读入配置; e.Result: null, 或错误信息
        /// </summary>
        public void ReadFromModule(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The target is config.OldLocalIP, which btn_Next_Click has Welcome store before
                // LoadConfig runs this.
                e.Result = config.ImportFromNet(Exchange(new IPAddress(config.OldLocalIP), Encoding.ASCII.GetBytes("<GET>")));
            }
            catch (SocketException)
            {
                e.Result = Resources.ConnectFailed;
            }
        }

        /// <summary>
        /// 将配置写入模块; e.Result: ExportToNet的数据包, 然后是否成功
        /// </summary>
        public void WriteToModule(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Only the arrival of a reply counts. Its content is discarded, and a timeout
                // gives false.
                Exchange(new IPAddress(config.OldLocalIP), (byte[])e.Result);
                e.Result = true;
            }
            catch (SocketException)
            {
                e.Result = false;
            }
        }
        #endregion
    }
}
