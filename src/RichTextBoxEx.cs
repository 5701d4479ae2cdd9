using System.Windows.Forms;
namespace DisplayNumber
{
    /// <summary>
    /// 扩展的RichTextBox
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
    }
}
