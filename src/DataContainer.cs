/*
 * Holds one device's network settings (MAC, IP, mask, gateway) and serial settings (baud rate,
 * data bits, parity, response timeout), and converts them to and from byte layouts. ExportToNet
 * builds a 28-byte packet that starts "<POST>". Export writes the same payload to a file, with the
 * header replaced by the four OldLocalIP bytes. ImportFromNet checks a "<GET>:" header, and Import
 * strips a file's leading OldLocalIP bytes; both then pass the rest to InterImportFromNet, which
 * reads fields in ExportToNet's order. The methods return null on success or a message string on
 * failure.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;

namespace ConfigWizard
{
    /// <summary>
    ///modbus配置类
    /// </summary>
    public class DataContainer
    {
        public bool IsEnableVersion { get; set; }

        #region Network
        /// <summary>
        /// Bounds for RespTimeOut; both fit in the two bytes ExportToNet uses for the timeout,
        /// whose largest value is 65535.
        /// </summary>
        public const int MinRespTimeOut = 10;
        public const int MaxRespTimeOut = 9999;

        /// <summary>
        /// MAC地址
        /// </summary>
        public byte[] MacAddress = new byte[6];
        /// <summary>
        /// 原IP地址,主要用于以太网连接和原先的IP地址不一致时用
        /// </summary>
        public byte[] OldLocalIP = new byte[4];
        /// <summary>
        /// IP地址
        /// </summary>
        public byte[] LocalIP = new byte[4];
        /// <summary>
        /// 子网掩码
        /// </summary>
        public byte[] SubMask = new byte[4];
        /// <summary>
        /// 网关
        /// </summary>
        public byte[] GateWay = new byte[4];

        /// <summary>
        /// IP地址字符串
        /// </summary>
        public string strLocalIP
        {
            get { return Byte2StringIP(LocalIP); }
        }
        /// <summary>
        /// 子网掩码字符串
        /// </summary>
        public string strSubMask
        {
            get { return Byte2StringIP(SubMask); }
        }
        /// <summary>
        /// 网关字符串
        /// </summary>
        public string strGateWay
        {
            get { return Byte2StringIP(GateWay); }
        }
        /// <summary>
        /// 物理地址字符串
        /// </summary>
        public string strMac
        {
            get
            {
                // Each byte prints as two uppercase hex digits, joined by hyphens.
                return string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", MacAddress[0], MacAddress[1], MacAddress[2], MacAddress[3], MacAddress[4], MacAddress[5]);
            }
        }
        /// <summary>
        /// 将字节数组转换成IP字符串
        /// </summary>
        /// <param name="Val">字节数组</param>
        /// <returns>IP字符串</returns>
        private string Byte2StringIP(byte[] Val)
        {
            // Reads only the first four bytes, so Val must hold at least four; each byte prints as
            // an unsigned decimal.
            return string.Format("{0}.{1}.{2}.{3}", Val[0], Val[1], Val[2], Val[3]);
        }
        #endregion
        #region MODBUS
        /// <summary>
        /// 回应超时时间
        /// </summary>
        private int _RespTimeOut = 2000;
        /// <summary>
        /// 回复超时时间属性的读写
        /// </summary>
        public int RespTimeOut
        {
            // Default 2000. ExportToNet sends it as two bytes, so only the low 16 bits survive a
            // round trip.
            get { return _RespTimeOut; }
            set { _RespTimeOut = value; }
        }
        /// <summary>
        /// 波特率
        /// </summary>
        private int _BaudRate;
        /// <summary>
        /// 波特率属性的读写操作
        /// </summary>
        public int BaudRate
        {
            // Only 9600, 19200 and 38400 map to a non-zero ModbusConfig. The field starts at 0, so
            // ModbusConfig reads 0 until this is set or an import decodes a code.
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }
        /// <summary>
        /// 数据长度
        /// </summary>
        private int _DataLength = 8;
        /// <summary>
        /// 数据长度属性的读写操作
        /// </summary>
        public int DataLength
        {
            // Defaults to 8; only 7 and 8 give a non-zero ModbusConfig.
            get { return _DataLength; }
            set { _DataLength = value; }
        }
        /// <summary>
        /// 校验位
        /// </summary>
        private Parity _ParityValue;
        /// <summary>
        /// 校验位属性的读写操作
        /// </summary>
        public Parity ParityValue
        {
            // Starts as Parity.None, the enum's zero value. Mark and Space have no ModbusConfig
            // code and no DescriptionParity text.
            get { return _ParityValue; }
            set { _ParityValue = value; }
        }
        /// <summary>
        ///  modbus配置
        /// </summary>
        private byte _ModbusConfig;
        /// <summary>
        /// modbus配置 说明
        /// 20，波特率：9600bit/s，数据:8位，无校验
        /// 21，波特率：9600bit/s，数据:8位，奇校验
        /// 22，波特率：9600bit/s，数据:8位，偶校验
        /// 10，波特率：9600bit/s，数据:7位，无校验
        /// 11，波特率：9600bit/s，数据:7位，奇校验
        /// 12，波特率：9600bit/s，数据:7位，偶校验
        /// 
        /// 120，波特率：19200bit/s，数据:8位，无校验
        /// 121，波特率：19200bit/s，数据:8位，奇校验
        /// 122，波特率：19200bit/s，数据:8位，偶校验
        /// 110，波特率：19200bit/s，数据:7位，无校验
        /// 111，波特率：19200bit/s，数据:7位，奇校验
        /// 112，波特率：19200bit/s，数据:7位，偶校验
        /// 
        /// 220，波特率：38400bit/s，数据:8位，无校验
        /// 221，波特率：38400bit/s，数据:8位，奇校验
        /// 222，波特率：38400bit/s，数据:8位，偶校验
        /// 210，波特率：38400bit/s，数据:7位，无校验
        /// 211，波特率：38400bit/s，数据:7位，奇校验
        /// 212，波特率：38400bit/s，数据:7位，偶校验
        /// </summary>
        public byte ModbusConfig
        {
            // Derives the code from BaudRate, ParityValue and DataLength instead of returning the
            // stored field. The hundreds digit gives the baud rate (0 = 9600, 1 = 19200, 2 =
            // 38400), the tens digit the data bits (2 = 8, 1 = 7) and the units digit the parity
            // (0 none, 1 odd, 2 even). Example: 19200 baud, 7 bits and even parity give 1, 1, 2 =
            // 112. Any other combination returns 0.
            get
            {
                switch (BaudRate)
                {
                    case 9600:
                        switch (ParityValue)
                        {
                            case Parity.Even:
                                if (DataLength == 8)
                                    return 22;
                                else if (DataLength == 7)
                                    return 12;
                                else
                                    return 0;
                            case Parity.None:
                                if (DataLength == 8)
                                    return 20;
                                else if (DataLength == 7)
                                    return 10;
                                else
                                    return 0;
                            case Parity.Odd:
                                if (DataLength == 8)
                                    return 21;
                                else if (DataLength == 7)
                                    return 11;
                                else
                                    return 0;
                            default:
                                return 0;
                        }
                    case 19200:
                        switch (ParityValue)
                        {
                            case Parity.Even:
                                if (DataLength == 8)
                                    return 122;
                                else if (DataLength == 7)
                                    return 112;
                                else
                                    return 0;
                            case Parity.None:
                                if (DataLength == 8)
                                    return 120;
                                else if (DataLength == 7)
                                    return 110;
                                else
                                    return 0;
                            case Parity.Odd:
                                if (DataLength == 8)
                                    return 121;
                                else if (DataLength == 7)
                                    return 111;
                                else
                                    return 0;
                            default:
                                return 0;
                        }
                    case 38400:
                        switch (ParityValue)
                        {
                            case Parity.Even:
                                if (DataLength == 8)
                                    return 222;
                                else if (DataLength == 7)
                                    return 212;
                                else
                                    return 0;
                            case Parity.None:
                                if (DataLength == 8)
                                    return 220;
                                else if (DataLength == 7)
                                    return 210;
                                else
                                    return 0;
                            case Parity.Odd:
                                if (DataLength == 8)
                                    return 221;
                                else if (DataLength == 7)
                                    return 211;
                                else
                                    return 0;
                            default:
                                return 0;
                        }
                    default:
                        return 0;
                }
            }
            // Only stores the raw byte in _ModbusConfig, which the getter never reads.
            // InterImportFromNet reads that field back to set the three serial fields, after which
            // the getter reproduces the same code for each of the eighteen listed values.
            set
            {
                _ModbusConfig = value;
            }
        }
        /// <summary>
        /// 校验位的文字描述(本地化)
        /// </summary>
        public string DescriptionParity
        {
            // Looks up localized text for the current parity. For any value other than None, Odd
            // or Even it returns an empty string.
            get
            {
                string descript = string.Empty;
                switch (this.ParityValue)
                {
                    case Parity.None:
                        descript = Properties.Resources.DescripNone;
                        break;
                    case Parity.Odd:
                        descript = Properties.Resources.DescripOdd;
                        break;
                    case Parity.Even:
                        descript = Properties.Resources.DescripEven;
                        break;
                }
                return descript;
            }
        }
        #endregion
        /// <summary>
        /// Fills the fixed-size byte arrays with default addresses; OldLocalIP starts with the same
        /// bytes as LocalIP.
        /// </summary>
        public DataContainer()
        {
            LocalIP[0] = 192;
            LocalIP[1] = 168;
            LocalIP[2] = 1;
            LocalIP[3] = 254;

            OldLocalIP[0] = 192;
            OldLocalIP[1] = 168;
            OldLocalIP[2] = 1;
            OldLocalIP[3] = 254;

            // Through strMac these defaults render as 0C-29-AB-7C-00-01.
            MacAddress[0] = 0x0c;
            MacAddress[1] = 0x29;
            MacAddress[2] = 0xab;
            MacAddress[3] = 124;
            MacAddress[4] = 0;
            MacAddress[5] = 1;

            GateWay[0] = 192;
            GateWay[1] = 168;
            GateWay[2] = 1;
            GateWay[3] = 1;

            SubMask[0] = 255;
            SubMask[1] = 255;
            SubMask[2] = 255;
            SubMask[3] = 0;
        }
        /// <summary>
        /// 将网络和modbus配置保存到bin文件
        /// </summary>
        /// <param name="path">bin文件路径</param>
        /// <returns></returns>
        public string Export(string path)
        {
            // Returns null on success or the exception's message. FileMode.Create replaces any
            // existing file at path.
            string strError = null;
            FileStream fs = null;
            BinaryWriter w = null;
            try
            {
                FileInfo fi = new FileInfo(path);
                // fi.Directory is the parent folder of path; DirectoryInfo.Create also builds any
                // missing ancestor folders.
                if (!fi.Directory.Exists)
                {
                    fi.Directory.Create();
                }
                fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                w = new BinaryWriter(fs);
                byte[] AllData = ExportToNet(false);
                // 28 - 6 + 4 = 26 bytes: OldLocalIP at 0..3, then the 22 payload bytes from the
                // MAC through the run flag at 4..25.
                int nLen = AllData.Length - 2; //去掉6字节包头，加入4字节原IP
                byte[] FileBuffer = new byte[nLen];
                FileBuffer[0] = OldLocalIP[0];
                FileBuffer[1] = OldLocalIP[1];
                FileBuffer[2] = OldLocalIP[2];
                FileBuffer[3] = OldLocalIP[3];
                // Copies AllData[6..27] to FileBuffer[4..25]. The run flag is stored as 0 because
                // ExportToNet is called with false.
                for (int i = 0; i < AllData.Length - 6; i++)
                {
                    FileBuffer[i + 4] = AllData[6 + i];
                }
                w.Write(FileBuffer, 0, nLen);
            }
            catch (Exception e)
            {
                strError = e.Message;
            }
            finally
            {
                // The writer is closed before the stream it wraps. The null checks cover an
                // exception thrown before either object was created.
                if (w != null)
                {
                    w.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return strError;
        }
        /// <summary>
        /// Builds the 28-byte packet: the 6-byte header, MAC (6), IP, mask and gateway (4 each),
        /// the ModbusConfig code, the timeout high byte then low byte, and a final run flag.
        /// InterImportFromNet reads the same field order without the run flag, so a layout change
        /// here must be matched there and in Export's offsets.
        /// </summary>
        public byte[] ExportToNet(bool GotoRun)
        {
            int i = 0;
            byte[] AllData = new byte[28];
            AllData[i++] = 0x3C;//<
            AllData[i++] = 0x50;//P
            AllData[i++] = 0x4F;//O
            AllData[i++] = 0x53;//S
            AllData[i++] = 0x54;//T
            AllData[i++] = 0x3E;//>
            AllData[i++] = MacAddress[0];
            AllData[i++] = MacAddress[1];
            AllData[i++] = MacAddress[2];
            AllData[i++] = MacAddress[3];
            AllData[i++] = MacAddress[4];
            AllData[i++] = MacAddress[5];
            AllData[i++] = LocalIP[0];
            AllData[i++] = LocalIP[1];
            AllData[i++] = LocalIP[2];
            AllData[i++] = LocalIP[3];
            AllData[i++] = SubMask[0];
            AllData[i++] = SubMask[1];
            AllData[i++] = SubMask[2];
            AllData[i++] = SubMask[3];
            AllData[i++] = GateWay[0];
            AllData[i++] = GateWay[1];
            AllData[i++] = GateWay[2];
            AllData[i++] = GateWay[3];
            // Reads the derived getter, so this byte is 0 unless BaudRate, ParityValue and
            // DataLength form one of the listed combinations.
            AllData[i++] = this.ModbusConfig;
            // Big-endian: 2000 = 0x07D0 is sent as 0x07 then 0xD0.
            AllData[i++] = (byte)((this.RespTimeOut >> 8) & 0xFF);// Hi
            AllData[i++] = (byte)(this.RespTimeOut & 0xFF);// Lo
            if (GotoRun)
            {
                AllData[i++] = 1;// 进入运行
            }
            else
            {
                AllData[i++] = 0;
            }
            return AllData;
        }
        /// <summary>
        /// 内部从网络数据中分析出IP地址、端口配置等
        /// </summary>
        /// <param name="pNetData">网络数据</param>
        /// <param name="index">网络数据的指针</param>
        /// <returns></returns>
        private string InterImportFromNet(byte[] pNetData, int index)
        {
            // Reads 21 bytes from index in ExportToNet's post-header order: 18 address bytes, the
            // config code, then the two timeout bytes. pNetData must reach index + 20. strError is
            // never assigned, so the method always returns null.
            string strError = null;
            int i = index;
            MacAddress[0] = pNetData[i++];
            MacAddress[1] = pNetData[i++];
            MacAddress[2] = pNetData[i++];
            MacAddress[3] = pNetData[i++];
            MacAddress[4] = pNetData[i++];
            MacAddress[5] = pNetData[i++];
            LocalIP[0] = pNetData[i++];
            LocalIP[1] = pNetData[i++];
            LocalIP[2] = pNetData[i++];
            LocalIP[3] = pNetData[i++];
            SubMask[0] = pNetData[i++];
            SubMask[1] = pNetData[i++];
            SubMask[2] = pNetData[i++];
            SubMask[3] = pNetData[i++];
            GateWay[0] = pNetData[i++];
            GateWay[1] = pNetData[i++];
            GateWay[2] = pNetData[i++];
            GateWay[3] = pNetData[i++];
            // Goes through the setter to store the raw byte in _ModbusConfig, which the switch
            // below reads. The getter would instead recompute a code from the current serial
            // fields.
            this.ModbusConfig = pNetData[i++];
            // Decodes the code into the three serial fields. A code that matches no case leaves
            // BaudRate, DataLength and ParityValue unchanged.
            switch (this._ModbusConfig)
            {
                case 20:
                    this.BaudRate = 9600;
                    this.DataLength = 8;
                    this.ParityValue = Parity.None;
                    break;
                case 21:
                    this.BaudRate = 9600;
                    this.DataLength = 8;
                    this.ParityValue = Parity.Odd;
                    break;
                case 22:
                    this.BaudRate = 9600;
                    this.DataLength = 8;
                    this.ParityValue = Parity.Even;
                    break;
                case 10:
                    this.BaudRate = 9600;
                    this.DataLength = 7;
                    this.ParityValue = Parity.None;
                    break;
                case 11:
                    this.BaudRate = 9600;
                    this.DataLength = 7;
                    this.ParityValue = Parity.Odd;
                    break;
                case 12:
                    this.BaudRate = 9600;
                    this.DataLength = 7;
                    this.ParityValue = Parity.Even;
                    break;
                case 120:
                    this.BaudRate = 19200;
                    this.DataLength = 8;
                    this.ParityValue = Parity.None;
                    break;
                case 121:
                    this.BaudRate = 19200;
                    this.DataLength = 8;
                    this.ParityValue = Parity.Odd;
                    break;
                case 122:
                    this.BaudRate = 19200;
                    this.DataLength = 8;
                    this.ParityValue = Parity.Even;
                    break;
                case 110:
                    this.BaudRate = 19200;
                    this.DataLength = 7;
                    this.ParityValue = Parity.None;
                    break;
                case 111:
                    this.BaudRate = 19200;
                    this.DataLength = 7;
                    this.ParityValue = Parity.Odd;
                    break;
                case 112:
                    this.BaudRate = 19200;
                    this.DataLength = 7;
                    this.ParityValue = Parity.Even;
                    break;
                case 220:
                    this.BaudRate = 38400;
                    this.DataLength = 8;
                    this.ParityValue = Parity.None;
                    break;
                case 221:
                    this.BaudRate = 38400;
                    this.DataLength = 8;
                    this.ParityValue = Parity.Odd;
                    break;
                case 222:
                    this.BaudRate = 38400;
                    this.DataLength = 8;
                    this.ParityValue = Parity.Even;
                    break;
                case 210:
                    this.BaudRate = 38400;
                    this.DataLength = 7;
                    this.ParityValue = Parity.None;
                    break;
                case 211:
                    this.BaudRate = 38400;
                    this.DataLength = 7;
                    this.ParityValue = Parity.Odd;
                    break;
                case 212:
                    this.BaudRate = 38400;
                    this.DataLength = 7;
                    this.ParityValue = Parity.Even;
                    break;
            }
            // Rebuilds the big-endian timeout: bytes 0x07 and 0xD0 give 7 * 256 + 208 = 2000.
            this.RespTimeOut = pNetData[i++];
            this.RespTimeOut *= 256;
            this.RespTimeOut += pNetData[i++];
            return strError;
        }
        /// <summary>
        /// 从网络数据中分析出IP地址、端口配置等
        /// </summary>
        /// <param name="pNetData">网络数据</param>
        /// <returns></returns>
        public string ImportFromNet(byte[] pNetData)
        {
            // Accepts only data that starts with the six bytes "<GET>:" and returns the
            // ConnectFail text at the first mismatch, before any field changes. Fields follow from
            // index 6, so pNetData needs at least 27 bytes.
            string strError = null;
            int i = 0;
            if (pNetData[i++] != 0x3C)//<
            {
                return Properties.Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x47)//G
            {
                return Properties.Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x45)//E
            {
                return Properties.Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x54)//T
            {
                return Properties.Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x3E)//>
            {
                return Properties.Resources.ConnectFail;
            }
            if (pNetData[i++] != 0x3A)//:
            {
                return Properties.Resources.ConnectFail;
            }
            strError = InterImportFromNet(pNetData, 6);
            return strError;
        }
        /// <summary>
        /// 从bin文件中读入配置
        /// </summary>
        /// <param name="path"> bin文件路径</param>
        /// <returns></returns>
        public string Import(string path)
        {
            // Reads the layout Export writes: four OldLocalIP bytes, then fields parsed from
            // offset 4. Returns null on success, the FileNotExist text if the path is missing, or
            // the ReadFail text if opening or parsing throws. A file shorter than the 25 bytes
            // parsing needs is one such case, and fields copied before the throw keep their new
            // values.
            string strError = null;
            FileStream fs = null;//FileStream为与文件操作相关的类
            BinaryReader r = null;
            if (File.Exists(path))
            {
                try
                {
                    // Opens with the default access. The finally block below closes the stream
                    // even when parsing throws.
                    fs = new FileStream(path, FileMode.Open);
                    r = new BinaryReader(fs);
                    // ReadBytes returns fewer than 2048 bytes for a shorter file, so the array is
                    // the file's length up to that cap. The run flag at offset 25 is never read.
                    byte[] NetData = r.ReadBytes(2048);
                    this.OldLocalIP[0] = NetData[0];
                    this.OldLocalIP[1] = NetData[1];
                    this.OldLocalIP[2] = NetData[2];
                    this.OldLocalIP[3] = NetData[3];
                    strError = InterImportFromNet(NetData, 4);
                }
                catch (Exception)
                {
                    strError = Properties.Resources.ReadFail;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    if (r != null)
                    {
                        r.Close();
                    }
                }
            }
            else
            {
                strError = Properties.Resources.FileNotExist;
            }
            return strError;
        }
    }
}
