using System.Windows.Forms;


namespace ConfigWizard
{
    /// <summary>
    /// 連線模式
    /// </summary>
    public enum DeviceStatus
    {
        /// <summary>
        /// Char literals become ints, so Running is 82 and Config is 67. Casting with (char)status
        /// gives back 'R' or 'C'.
        /// </summary>
        Running = 'R',
        Config = 'C'
    }


    /// <summary>
    /// 連線的裝置(目前支援:EIP-908-EM-608、EIP-908-EM-610、EIP-908-EM-308)
    /// </summary>
    public enum DeviceType
    {
        EM_608,
        EM_610,
        EM_308
    }


    /// <summary>
    /// 編輯模式
    /// </summary>
    public enum EditMode
    {
        /// <summary>
        /// 新設定
        /// </summary>
        New,

        /// <summary>
        /// 修改文件
        /// </summary>
        EditFile,

        /// <summary>
        /// 修改裝置
        /// </summary>
        EditNet
    }


    /// <summary>
    /// 工作類型
    /// </summary>
    public enum WorkType
    {
        Browse,
        Download,
        Upload,
        ChangeStatus
    }

    /// <summary>
    /// 奇偶位
    /// </summary>
    public enum Parity
    {
        /// <summary>
        /// This enum shares its name with System.IO.Ports.Parity, so files that import both
        /// namespaces must qualify it.
        /// </summary>
        None,
        Odd,
        Even
    }
}
