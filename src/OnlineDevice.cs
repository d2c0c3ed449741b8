namespace ConfigWizard.Native
{
    /// <summary>
    /// 网络上找到的模块
    /// </summary>
    public class OnlineDevice
    {
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 连线模式
        /// </summary>
        public DeviceStatus EMStatus { get; set; }

        public override string ToString()
        {
            return IPAddress;
        }
    }
}
