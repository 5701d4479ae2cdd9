/*
 * Small fixed dialog that shows the program's name. Its OK button, which is also the accept button
 * for Enter, just closes it.
 */
using System;
using System.Windows.Forms;
namespace notebook
{
    /// <summary>
    /// 关于我们
    /// </summary>
    public class about : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Button buttonOK;

        public about()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(20, 20);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 0;
            this.labelName.Text = "小笔记(notebooks)";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(70, 55);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(60, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // about
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(200, 95);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "about";
            this.Text = "关于我们";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
