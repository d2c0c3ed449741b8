using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ConfigWizard.Native;
using ConfigWizard.Properties;
using ConfigWizard.Stubs;
using Xunit;

namespace ConfigWizard.Tests
{
    /// <summary>
    /// Frame's exchanges with the stand-in modules at 127.0.0.2 and 127.0.0.3.
    /// </summary>
    public class ModuleTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so the modules are listening before any
        /// test acts. Each test gets a new host, and every module starts in Config status.
        /// </summary>
        private readonly ModuleHost modules = new ModuleHost(new string[] { "127.0.0.2", "127.0.0.3" }, TextWriter.Null);
        private readonly Frame frame = new Frame();

        public ModuleTests()
        {
            // Pointing the broadcast at the loopback address the host listens on lets BrowseOnline
            // reach both modules.
            Settings.Default["BroadcastAddress"] = "127.255.255.255";
            frame.Show();
        }

        public void Dispose()
        {
            frame.Dispose();
            // Disposing the host closes every socket. That ends its receive threads and frees port
            // 5000 on each address for the next test's host.
            modules.Dispose();
        }

        /// <summary>
        /// What the module at address answers to &lt;GET&gt;.
        /// </summary>
        private static byte[] Get(string address)
        {
            return Frame.Exchange(IPAddress.Parse(address), Encoding.ASCII.GetBytes("<GET>"));
        }

        /// <summary>
        /// ProcessPending hands its argument to the handler in e.Result.
        /// </summary>
        private static DoWorkEventArgs Address(string address)
        {
            // The handlers read their input from e.Result, so the address is put there and not in
            // Argument.
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            e.Result = address;
            return e;
        }

        private void Browse()
        {
            Ui.Click(frame, "btn_BrowseIP");
        }

        private void Select(string address)
        {
            ListBox list = Ui.Find<ListBox>(frame, "IPlst");
            // The device whose IPAddress matches is selected. With no match, the selection is left
            // as it was.
            foreach (OnlineDevice device in list.Items)
            {
                if (device.IPAddress == address)
                {
                    list.SelectedItem = device;
                }
            }
        }

        [Fact]
        public void BrowseListsTheModulesWithTheirStatus()
        {
            DoWorkEventArgs e = Address("127.0.0.3");
            frame.SetRunning(null, e);
            Assert.Equal(true, e.Result);

            Browse();
            ListBox list = Ui.Find<ListBox>(frame, "IPlst");
            // Each module answers the broadcast from its own socket, so the two replies carry
            // different sender addresses.
            Assert.Equal(2, list.Items.Count);
            foreach (OnlineDevice device in list.Items)
            {
                Assert.Equal(device.IPAddress == "127.0.0.3" ? DeviceStatus.Running : DeviceStatus.Config, device.EMStatus);
            }
        }

        [Fact]
        public void RunThenConfigureChangesTheModule()
        {
            Browse();
            Select("127.0.0.2");
            Ui.Click(frame, "btn_Start");
            Assert.Equal(Resources.Running, Ui.Find<Label>(frame, "lbl_Status").Text);
            // Index 27 is the status byte, ReplyLength - 1, read straight from the module.
            Assert.Equal((byte)'R', Get("127.0.0.2")[27]);

            Ui.Click(frame, "btn_Stop");
            Assert.Equal(Resources.Config, Ui.Find<Label>(frame, "lbl_Status").Text);
            Assert.Equal((byte)'C', Get("127.0.0.2")[27]);
        }

        [Fact]
        public void SearchFindingNothingTurnsRunAndConfigureOff()
        {
            Browse();
            Select("127.0.0.2");
            // With every socket closed, the second search gets no replies.
            modules.Dispose();
            Browse();
            Assert.False(Ui.Find<Button>(frame, "btn_Start").Enabled);
            Assert.False(Ui.Find<Button>(frame, "btn_Stop").Enabled);
        }

        [Fact]
        public void NoAnswerGivesFalse()
        {
            // No module listens at 127.0.0.9. Exchange times out after 2000 ms, and ChangeStatus
            // returns false.
            DoWorkEventArgs e = Address("127.0.0.9");
            frame.SetStop(null, e);
            Assert.Equal(false, e.Result);
        }

        private void Read(string address)
        {
            Ui.Find<IPEditBox>(frame, "ipEditBox_IP").Text = address;
            Ui.Click(frame, "btn_Next");
        }

        [Fact]
        public void ReadShowsTheModuleSettings()
        {
            Read("127.0.0.3");
            Assert.IsType<ModbusPage>(Ui.Page(frame));
            Assert.Equal("127.0.0.3", Ui.Find<IPEditBox>(frame, "ipEdit_IP").Text);
            // The host sets each module's last MAC byte to the last byte of its address, here 3.
            Assert.Equal("0C-29-AB-7C-00-03", Ui.Find<TextBox>(frame, "textBox_Mac").Text);
        }

        [Fact]
        public void ReadWithoutAnswerStaysOnWelcome()
        {
            // ReadFromModule's SocketException becomes ConnectFailed, LoadConfig returns it, and
            // one message keeps Welcome.
            Assert.Single(Ui.Answering(() => Read("127.0.0.9")));
            Assert.IsType<Welcome>(Ui.Page(frame));
        }

        private void Write(string button)
        {
            Read("127.0.0.3");
            // After the baud index is changed and the wizard moves on to Summary, Next there runs
            // WriteConfig. The callback clicks the given button on DownLoad and closes any other
            // form.
            Ui.Find<ComboBox>(frame, "comboBox_Baud").SelectedIndex = 2;
            Ui.Click(frame, "btn_Next");
            Ui.Answering(() => Ui.Click(frame, "btn_Next"), delegate(Form form)
            {
                if (form is DownLoad)
                {
                    Ui.Click(form, button);
                }
                else
                {
                    form.Close();
                }
            });
        }

        [Fact]
        public void WriteChangesWhatTheModuleAnswers()
        {
            Write("btn_Yes");
            byte[] reply = Get("127.0.0.3");
            // Byte 24 is the serial code, which changed with the baud choice. The status comes
            // from the last byte of the written packet.
            Assert.Equal(220, reply[24]);
            Assert.Equal((byte)'R', reply[27]);
        }

        [Fact]
        public void WriteRefusedSendsNothing()
        {
            byte[] before = Get("127.0.0.3");
            Write("btn_No");
            // With btn_No, WriteConfig returns before sending, so the module answers as before.
            Assert.Equal(before, Get("127.0.0.3"));
        }
    }
}
