/*
 * Dialog for changing the password kept in table password1. On OK it first rejects an empty new
 * password, then looks up the old one. Only when the old password matches a row does it rewrite
 * that row's psw to the new value and close. A wrong old password shows a message and leaves the
 * dialog open for another try.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using netbooks;
namespace notebook
{
    /// <summary>
    /// 设置密码
    /// </summary>
    public class SetupPsw : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelOld;
        private System.Windows.Forms.Label labelNew;
        private System.Windows.Forms.TextBox textBoxOld;
        private System.Windows.Forms.TextBox textBoxNew;
        private System.Windows.Forms.Button buttonOK;

        public SetupPsw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 原密码正确且新密码不为空时修改密码
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only the new password is checked for emptiness; an empty old password still goes to
            // the lookup.
            if (textBoxNew.Text == "")
            {
                MessageBox.Show("新密码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            OleDbParameter[] parm = 
                  { 
                      new OleDbParameter("@password",OleDbType.VarChar,20)
                  };
            parm[0].Value = textBoxOld.Text;
            DataTable dt = DBAccessOperation.Query("select * from password1 where psw=@password", parm).Tables["ds"];//执行查询
            if (dt.Rows.Count > 0)
            {
                OleDbParameter[] parms = 
                  { 
                      new OleDbParameter("@newPassword",OleDbType.VarChar,20),
                      new OleDbParameter("@password",OleDbType.VarChar,20)
                  };
                parms[0].Value = textBoxNew.Text;
                // The old text is bound again as the second, positional parameter, so only rows
                // that still hold the old password are changed.
                parms[1].Value = textBoxOld.Text;
                DBAccessOperation.AddEditDelete("update password1 set psw=@newPassword where psw=@password", parms);
                this.Close();
            }
            else
            {
                MessageBox.Show("原密码错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void InitializeComponent()
        {
            this.labelOld = new System.Windows.Forms.Label();
            this.labelNew = new System.Windows.Forms.Label();
            this.textBoxOld = new System.Windows.Forms.TextBox();
            this.textBoxNew = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelOld
            // 
            this.labelOld.AutoSize = true;
            this.labelOld.Location = new System.Drawing.Point(12, 18);
            this.labelOld.Name = "labelOld";
            this.labelOld.TabIndex = 0;
            this.labelOld.Text = "原密码 :";
            // 
            // labelNew
            // 
            this.labelNew.AutoSize = true;
            this.labelNew.Location = new System.Drawing.Point(12, 50);
            this.labelNew.Name = "labelNew";
            this.labelNew.TabIndex = 2;
            this.labelNew.Text = "新密码 :";
            // 
            // textBoxOld
            // 
            this.textBoxOld.Location = new System.Drawing.Point(80, 15);
            this.textBoxOld.MaxLength = 20;
            this.textBoxOld.Name = "textBoxOld";
            this.textBoxOld.PasswordChar = '*';
            this.textBoxOld.Size = new System.Drawing.Size(150, 21);
            this.textBoxOld.TabIndex = 1;
            // 
            // textBoxNew
            // 
            this.textBoxNew.Location = new System.Drawing.Point(80, 47);
            this.textBoxNew.MaxLength = 20;
            this.textBoxNew.Name = "textBoxNew";
            this.textBoxNew.PasswordChar = '*';
            this.textBoxNew.Size = new System.Drawing.Size(150, 21);
            this.textBoxNew.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(90, 82);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(60, 25);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // SetupPsw
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(250, 120);
            this.Controls.Add(this.labelOld);
            this.Controls.Add(this.textBoxOld);
            this.Controls.Add(this.labelNew);
            this.Controls.Add(this.textBoxNew);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupPsw";
            this.Text = "设置密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
