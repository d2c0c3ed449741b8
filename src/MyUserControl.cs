using System.Windows.Forms;

namespace ConfigWizard
{
    /// <summary>
    /// 向导页面的基类
    /// </summary>
    public class MyUserControl : UserControl
    {
        /// <summary>
        /// 显示DataContainer中的配置
        /// </summary>
        public virtual void InputData()
        {
        }

        /// <summary>
        /// 保存页面的配置到DataContainer; 成功返回null, 否则返回错误信息
        /// </summary>
        public virtual string OutputData()
        {
            return null;
        }
    }
}
