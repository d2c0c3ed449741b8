/*
 * Tests run wizard pages through their InputData and OutputData cycle against a DataContainer.
 * InputData fills the page's controls from the container. The container or a control is then
 * changed, and OutputData writes the controls back. It returns null when it accepts the values and
 * an error text when it refuses them.
 */
using System.Windows.Forms;
using ConfigWizard.Properties;
using Xunit;

namespace ConfigWizard.Tests
{
    public class PageTests
    {
        [Fact]
        public void ModbusPageGivesBackWhatItShows()
        {
            DataContainer data = new DataContainer();
            data.BaudRate = 38400;
            data.ParityValue = Parity.Even;
            data.RespTimeOut = 750;
            data.MacAddress[5] = 0xAB;
            // Snapshot of the container's bytes, taken before the page reads them, for comparison
            // once OutputData has written back.
            byte[] shown = data.ExportToNet(false);
            ModbusPage page = new ModbusPage(data);
            page.InputData();

            // Every field the page shows is cleared, with the arrays replaced by zeroed ones, so
            // the final comparison passes only if OutputData restores each field from the
            // controls.
            data.BaudRate = 0;
            data.ParityValue = Parity.None;
            data.RespTimeOut = 0;
            data.MacAddress = new byte[6];
            data.LocalIP = new byte[4];
            data.SubMask = new byte[4];
            data.GateWay = new byte[4];
            Assert.Null(page.OutputData());
            Assert.Equal(shown, data.ExportToNet(false));
        }

        [Fact]
        public void ModbusPageRefusesABadMac()
        {
            DataContainer data = new DataContainer();
            data.BaudRate = 9600;
            ModbusPage page = new ModbusPage(data);
            page.InputData();
            // Only five groups where a MAC has six, so the page must refuse it.
            Ui.Find<TextBox>(page, "textBox_Mac").Text = "0C-29-AB-7C-00";
            Assert.Equal(Resources.ErrData, page.OutputData());
        }

        [Fact]
        public void SummaryListsAndPrintsTheSettings()
        {
            DataContainer data = new DataContainer();
            data.BaudRate = 19200;
            data.ParityValue = Parity.Odd;
            data.OldLocalIP = new byte[] { 10, 1, 2, 3 };
            Summary page = new Summary(data);
            page.InputData();
            // A second InputData still leaves eight rows below, so repeating it does not append
            // duplicates.
            page.InputData();

            Assert.Equal("10.1.2.3", Ui.Find<IPEditBox>(page, "ipEditBox_Import").Text);
            ListView list = Ui.Find<ListView>(page, "lstvw_Summary");
            Assert.Equal(8, list.Items.Count);
            Assert.Equal("19200 bps", list.Items[0].SubItems[1].Text);
            Assert.Equal(Resources.DescripOdd, list.Items[2].SubItems[1].Text);
            Assert.Equal("192.168.1.254", list.Items[4].SubItems[1].Text);

            // Print draws the hidden rich text box: the same rows, a line each.
            string[] lines = Ui.Find<RichTextBox>(page, "richTextBox").Text.TrimEnd('\n').Split('\n');
            Assert.Equal(8, lines.Length);
            Assert.Equal(Resources.SumParity + "  " + Resources.DescripOdd, lines[2]);
            Assert.Equal(Resources.SumMac + "  0C-29-AB-7C-00-01", lines[5]);
        }

        [Fact]
        public void SummaryStoresTheEditedModuleAddress()
        {
            DataContainer data = new DataContainer();
            Summary page = new Summary(data);
            page.InputData();
            // Edited after InputData, so the stored address must come from the control rather than
            // from the container.
            Ui.Find<IPEditBox>(page, "ipEditBox_Import").Text = "127.0.0.3";
            Assert.Null(page.OutputData());
            Assert.Equal(new byte[] { 127, 0, 0, 3 }, data.OldLocalIP);
        }
    }
}
