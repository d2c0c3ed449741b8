/*
 * Drives a shown Frame through the Ui helpers. A fresh configuration leads Welcome, then
 * ModbusPage, then Summary, and Back and Close are exercised. A malformed MAC, a missing file and
 * an empty module address each keep the current page. In each of those cases exactly one item is
 * expected from Ui.Answering, matching the single MessageBox that btn_Next_Click shows on an
 * error.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ConfigWizard.Tests
{
    public class FrameTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a fresh frame on
        /// Welcome.
        /// </summary>
        private readonly Frame frame = new Frame();

        public FrameTests()
        {
            frame.Show();
        }

        public void Dispose()
        {
            frame.Dispose();
        }

        private void Next()
        {
            Ui.Click(frame, "btn_Next");
        }

        private void ToSummary()
        {
            Ui.Find<RadioButton>(frame, "radio_New").Checked = true;
            Next();
            // With radio_New checked, two Next clicks end on Summary, as the first test shows.
            Next();
        }

        [Fact]
        public void NewLeadsThroughModbusPageToSummary()
        {
            Assert.IsType<Welcome>(Ui.Page(frame));
            Ui.Find<RadioButton>(frame, "radio_New").Checked = true;
            Next();
            Assert.IsType<ModbusPage>(Ui.Page(frame));
            Next();
            Assert.IsType<Summary>(Ui.Page(frame));
            ListView list = Ui.Find<ListView>(frame, "lstvw_Summary");
            Assert.Equal("9600 bps", list.Items[0].SubItems[1].Text);
            Assert.Equal("192.168.1.254", list.Items[4].SubItems[1].Text);

            Ui.Click(frame, "btn_Back");
            Assert.IsType<ModbusPage>(Ui.Page(frame));
            Ui.Click(frame, "btn_Close");
            // btn_Close calls Close, so the frame is no longer visible.
            Assert.False(frame.Visible);
        }

        [Fact]
        public void BadMacKeepsModbusPage()
        {
            Ui.Find<RadioButton>(frame, "radio_New").Checked = true;
            Next();
            // Six bytes are expected, and "0C-29" has two. ModbusPage's OutputData is expected to
            // refuse it, and the page stays.
            Ui.Find<TextBox>(frame, "textBox_Mac").Text = "0C-29";
            Assert.Single(Ui.Answering(Next));
            Assert.IsType<ModbusPage>(Ui.Page(frame));
        }

        [Fact]
        public void EditFileOpensTheSavedSettings()
        {
            DataContainer saved = new DataContainer();
            saved.BaudRate = 38400;
            saved.OldLocalIP = new byte[] { 127, 0, 0, 3 };
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".emc");
            Assert.Null(saved.Export(path));

            Ui.Find<RadioButton>(frame, "radio_Edit").Checked = true;
            // This path does not exist, so LoadConfig returns welcome.LoadData's error and Welcome
            // stays.
            Ui.Find<TextBox>(frame, "textBox_Path").Text = path + ".missing";
            Assert.Single(Ui.Answering(Next));
            Assert.IsType<Welcome>(Ui.Page(frame));

            Ui.Find<TextBox>(frame, "textBox_Path").Text = path;
            Next();
            Assert.Equal("38400", Ui.Find<ComboBox>(frame, "comboBox_Baud").Text);
            Next();
            // OldLocalIP saved in the file reaches Summary's import box after loading and two
            // pages.
            Assert.Equal("127.0.0.3", Ui.Find<IPEditBox>(frame, "ipEditBox_Import").Text);
        }

        [Fact]
        public void EmptyModuleAddressGivesAMessage()
        {
            ToSummary();
            // On the last page, Next would write. The empty address makes GetPageData return an
            // error instead, so one message is shown and Summary stays.
            Ui.Find<IPEditBox>(frame, "ipEditBox_Import").Text = "";
            Assert.Single(Ui.Answering(Next));
            Assert.IsType<Summary>(Ui.Page(frame));
        }
    }
}
