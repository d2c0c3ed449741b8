using System.Windows.Forms;

namespace ConfigWizard
{
    /// <summary>
    /// IP地址输入框
    /// </summary>
    public class IPEditBox : TextBox
    {
    }
}
