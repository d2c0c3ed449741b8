/*
 * Checks DataContainer's file and network forms. Settings saved with Export come back through
 * Import, and Import reports a missing or a short file. ModbusConfig gives a code only for
 * supported serial settings and 0 otherwise. ImportFromNet fills fields from a 28-byte reply only
 * when it begins with "<GET>:".
 */
using System;
using System.IO;
using System.Text;
using ConfigWizard.Properties;
using Xunit;

namespace ConfigWizard.Tests
{
    public class DataContainerTests
    {
        private static DataContainer Edited()
        {
            DataContainer data = new DataContainer();
            data.BaudRate = 38400;
            data.DataLength = 7;
            data.ParityValue = Parity.Even;
            data.RespTimeOut = 1234;
            data.LocalIP = new byte[] { 10, 0, 0, 7 };
            data.OldLocalIP = new byte[] { 10, 0, 0, 8 };
            // MacAddress is changed in place, so a new container already holds the array.
            data.MacAddress[5] = 0x42;
            return data;
        }

        [Fact]
        public void ExportThenImportGivesBackTheSettings()
        {
            // The Guid folder does not exist yet, so Export must create it for the Null assertion
            // to pass.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "module.emc");
            DataContainer saved = Edited();
            Assert.Null(saved.Export(path));

            DataContainer opened = new DataContainer();
            Assert.Null(opened.Import(path));
            // Comparing the ExportToNet packets checks every setting sent to a module in one
            // assertion. OldLocalIP is checked on its own.
            Assert.Equal(saved.ExportToNet(false), opened.ExportToNet(false));
            Assert.Equal(new byte[] { 10, 0, 0, 8 }, opened.OldLocalIP);
            Assert.Equal(212, opened.ModbusConfig);
            Assert.Equal(1234, opened.RespTimeOut);
        }

        [Fact]
        public void ImportReportsAMissingOrShortFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".emc");
            Assert.Equal(Resources.FileNotExist, new DataContainer().Import(path));

            // The file now exists but has only 10 bytes, so the error moves from FileNotExist to
            // ReadFail.
            File.WriteAllBytes(path, new byte[10]);
            Assert.Equal(Resources.ReadFail, new DataContainer().Import(path));
        }

        [Fact]
        public void ModbusConfigCodesSupportedSettingsOnly()
        {
            DataContainer data = new DataContainer();
            data.BaudRate = 19200;
            data.DataLength = 7;
            data.ParityValue = Parity.Odd;
            Assert.Equal(111, data.ModbusConfig);

            data.BaudRate = 4800;
            // With 4800 bps, the same data length and parity now give 0.
            Assert.Equal(0, data.ModbusConfig);
        }

        private static byte[] Reply(string header, byte code)
        {
            // The layout is a 6-byte header, 21 settings bytes and a status byte. The serial code
            // sits at 6 + 18 = 24, and bytes 25 and 26, 0x07 and 0xD0, read high byte first are 7
            // * 256 + 208 = 2000.
            byte[] reply = new byte[28];
            Encoding.ASCII.GetBytes(header).CopyTo(reply, 0);
            reply[6 + 18] = code;
            reply[6 + 19] = 0x07;
            reply[6 + 20] = 0xD0;
            return reply;
        }

        [Fact]
        public void ImportFromNetDecodesTheSerialCode()
        {
            DataContainer data = new DataContainer();
            Assert.Null(data.ImportFromNet(Reply("<GET>:", 121)));
            Assert.Equal(19200, data.BaudRate);
            Assert.Equal(8, data.DataLength);
            Assert.Equal(Parity.Odd, data.ParityValue);
            Assert.Equal(2000, data.RespTimeOut);
            // Every settings byte the helper leaves at zero comes back as zero, as LocalIP shows.
            Assert.Equal(new byte[4], data.LocalIP);
        }

        [Fact]
        public void ImportFromNetRefusesAnotherHeader()
        {
            DataContainer data = new DataContainer();
            byte[] before = data.ExportToNet(false);
            Assert.Equal(Resources.ConnectFail, data.ImportFromNet(Reply("<GET>!", 121)));
            // The refused reply leaves every setting as it was before the call.
            Assert.Equal(before, data.ExportToNet(false));
        }
    }
}
