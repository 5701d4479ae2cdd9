/*
 * Dialog that asks for a title of up to 100 characters. The caller reads the public title field
 * after the dialog closes, and that field stays empty unless OK or Enter was used.
 */
using System;
using System.Windows.Forms;
namespace netbooks
{
    /// <summary>
    /// 输入标题(新建文件,重命名)
    /// </summary>
    public class rename : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Button buttonOK;

        /// <summary>
        /// 按确定时输入的标题,否则为空
        /// </summary>
        public string title = "";

        public rename()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            title = textBoxTitle.Text;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(12, 15);
            this.textBoxTitle.MaxLength = 100;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(200, 21);
            this.textBoxTitle.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(220, 13);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(60, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // rename
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(292, 52);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rename";
            this.Text = "请输入标题";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
