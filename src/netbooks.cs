/*
 * Runs a password-gated rich-text notebook window on top of an OleDb database, reached only
 * through DBAccessOperation's Query and AddEditDelete helpers. The catalog1 table holds a tree of
 * entries (CatalogID, contentTitle, ParentID, with '0' marking top-level rows), which is shown in
 * treeViewCatalog. The content table holds one RTF note per row (contentID, contentTitle,
 * content). The two tables are joined only by title text, so loading, saving, renaming and
 * deleting a note all go through contentTitle. A successful password check reveals the editor;
 * from then on the toolbar, the Ctrl shortcuts and the catalog context menu edit the RichTextBox,
 * store or load notes, and rebuild the tree from the database after each structural change. The
 * search tab lists notes whose title contains the typed text and loads a note when it is selected.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DisplayNumber;
using System.Drawing.Text;
namespace netbooks
{
    /// <summary>
    /// Every control field below is created and wired in InitializeComponent. The editor group and
    /// the catalog tabs start hidden (groupBoxEdit and tabControl2 are not Visible) until
    /// buttonLogin_Click accepts a password.
    /// </summary>
    public class netbooks : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the note being edited; its Rtf string is the value written to and read from the
        /// content column.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBoxContent;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBoxEdit;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonSaveRtf;
        private System.Windows.Forms.Button buttonOpenRtf;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolTip toolTipMessage;
        private System.Windows.Forms.Button buttonPaste;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonCut;
        /// <summary>
        /// Each node's Name holds a CatalogID and its Text holds the entry title; both are filled
        /// by ShowTreeview.
        /// </summary>
        private System.Windows.Forms.TreeView treeViewCatalog;
        private System.Windows.Forms.GroupBox groupBoxSearch;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button buttonFontSizeMin;
        private System.Windows.Forms.Button buttonFontSizeMax;
        private System.Windows.Forms.Button buttonLeft;
        private System.Windows.Forms.Button buttonUnderline;
        private System.Windows.Forms.Button buttonItalic;
        private System.Windows.Forms.Button buttonBold;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.ComboBox comboBoxSize;
        private System.Windows.Forms.ComboBox comboBoxFamily;
        private System.Windows.Forms.Button buttonDecrease;
        private System.Windows.Forms.Button buttonIncrease;
        private System.Windows.Forms.Button buttonRight;
        private System.Windows.Forms.Button buttonCenter;       
        private System.Windows.Forms.Button buttonInputImage;
        private System.Windows.Forms.Button buttonBullets;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCatalog;
        /// <summary>
        /// Must stay the first item of contextMenuStripCatalog, because its click handler retitles
        /// the menu through Items[0].
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 展开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建文件夹ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonSaveDatebase;
        private System.Windows.Forms.Button buttonLogin;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private System.Windows.Forms.Panel panelLogin;      
        private System.Windows.Forms.Label labelSetupPsw;
        private System.Windows.Forms.Label labelAout;
        private System.Windows.Forms.Panel panelShowImage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Each result item carries the note's contentID in Name and its title in Text.
        /// </summary>
        private System.Windows.Forms.ListView listViewShowSearch;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// 
        public netbooks()
        {
            // Must run first, since every line below touches controls it creates. The combo box
            // handlers it wires fire as soon as SelectedIndex is set below.
            InitializeComponent();
            // Sets the narrow width of the left panel, the same 250 pixels that
            // tabControl2_SelectedIndexChanged returns to.
            groupBoxSearch.Size = new System.Drawing.Size(250, 633); 
            string[] fontNames = new string[FontFamily.Families.Length];
            // fontNames is filled back to front, so index 0 ends up holding the last installed
            // family. With 120 families, fontNames[0] is Families[119] and fontNames[5] is
            // Families[114].
            int i = FontFamily.Families.Length - 1;
            foreach (FontFamily font in FontFamily.Families)
            {
                fontNames[i] = font.Name.ToString(); 
                i--;
            }
            //循环显示常用字体
            for (int j = 0; j < 6; j++)
            {
                // Only the first six entries of the reversed array are offered, which are the last
                // six families in FontFamily.Families order.
                comboBoxFamily.Items.Add(fontNames[j]);   
            }
            // Setting the index raises comboBoxFamily_SelectedIndexChanged right away, which
            // applies that family to the editor's current selection.
            comboBoxFamily.SelectedIndex = 0;   
            //循环显示字体大小
            for (int j = 9; j < 73; j++)
            {
                // Adds sizes 9 through 72 inclusive, 64 entries, as strings that
                // comboBoxSize_SelectedIndexChanged turns back into numbers.
                comboBoxSize.Items.Add(j.ToString());   
            }
            comboBoxSize.SelectedIndex = 0;
            // Builds the whole catalog tree at start-up from the top-level rows. The ID is passed
            // already quoted because ShowTreeview splices it into a DataTable filter expression.
            ShowTreeview("'0'", null);
        }

        /// <summary>
        /// 保存内容到数据库
        /// </summary>
        /// <param name="content">内容</param>
        /// <param name="contentTiltle">标题</param>
        /// <returns>返回操作信息</returns>
        public string saveContent(string content, string contentTiltle)
        {
            string message = string.Empty;
            if (exisTitle(textBoxTitle.Text)) {
                // The timestamp ID is 14 characters long and fits the VarChar(14) contentID
                // parameter. It is stored in the id field before the insert is attempted, so it is
                // set even if the insert fails.
                string contentID = generationID();
                OleDbParameter[] contents = 
                {
                        new OleDbParameter("@contentID",OleDbType.VarChar,14),
                        new OleDbParameter("@contentTitle",OleDbType.VarChar,100),  
                        new OleDbParameter("@content",OleDbType.VarChar,9000000)
                    };
                contents[0].Value = contentID;
                contents[1].Value = contentTiltle;
                contents[2].Value = content;
                id = contentID;
                // No column list is named, so the three values go into the table's columns in
                // their defined order. readContent reads that same order back as Rows[0][0], [1]
                // and [2].
                if (DBAccessOperation.AddEditDelete("insert into content values (@contentID,@contentTitle,@content)", contents))
                {
                    message = " ID:" + contentID + " 标题:" + textBoxTitle.Text + " 保存成功";
                    return message;
                }
                else
                {
                    message = "  ID:" + contentID + " 标题:" + textBoxTitle.Text + " 保存失败";
                    return message;
                }
            }
            else {
                // This branch shows a message box and also returns the same text, so
                // buttonSaveDatebase_Click puts it in labelMessage too.
                MessageBox.Show("目录中不存在此标题，请在目录中点击右键新建.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                message = "目录中不存在此标题，请在目录中点击右键新建.";
                return message;            
           }       
        }

        /// <summary>
        /// 删除记录信息
        /// </summary>
        /// <param name="cmd">sql语句</param>
        /// <returns>存在返回真,否则返回否</returns>
        public bool deleteContentID(string id,string cmd)
        {
            OleDbParameter[] parm = 
                   {
                      new OleDbParameter("@parameter",OleDbType.VarChar,14)
                   };
            parm[0].Value = id;
            if (DBAccessOperation.AddEditDelete(cmd, parm ))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除记录信息
        /// </summary>    
        /// <param name="cmd">sql语句</param>
        /// <returns>存在返回真,否则返回否</returns>
        public bool deleteContentUpdate(string title, string cmd)
        {
            OleDbParameter[] parm = 
                   {
                      new OleDbParameter("@parameter",OleDbType.VarChar,100)
                   };
            parm[0].Value = title;
            if (DBAccessOperation.AddEditDelete(cmd, parm))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 打开RTF文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOpenRtf_Click(object sender, System.EventArgs e)
        {
            // 构造File Open对话框
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "RTF 文件(*.RTF)|*.RTF";   //设置文档打开类型
            if (fileDialog.ShowDialog() == DialogResult.OK)  // 若打开成功
            {
                // ShowDialog returning OK already implies a file name was chosen; the length test
                // is a second guard before loading.
                if (fileDialog.FileName.Length > 0)
                {
                    string strpath = fileDialog.FileName;     // 取得文件名（含路径名）
                    // LoadFile replaces the whole editor content and leaves textBoxTitle as it is.
                    // A later database save therefore files the loaded text under whatever title
                    // is showing.
                    richTextBoxContent.LoadFile(strpath, RichTextBoxStreamType.RichText);    //打开RTF文件

                }
            }
        }
        /// <summary>
        /// 保存到数据库
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSaveDatebase_Click(object sender, System.EventArgs e)
        {
            DialogResult dr;
            // An empty title is rejected here. Whitespace-only titles pass this test and continue
            // to the lookups below.
            if (textBoxTitle.Text == "")
            {
                MessageBox.Show("标题不能为空", "提示");
            }
            else
            {
                // An existing note title leads to an overwrite after confirmation. Otherwise
                // saveContent inserts a new row, which also requires a matching catalog entry.
                if (exisTitleName(textBoxTitle.Text))//判断标题是否存在
                {
                    dr = MessageBox.Show("标题已存在是否覆盖(修改)", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        // The RTF goes first and the title second. updateContent depends on this
                        // order, as described at its parameter array.
                        if (updateContent(richTextBoxContent.Rtf, textBoxTitle.Text))
                        {
                            labelMessage.Text = "修改操作 : 成功";
                        }
                        else
                        {
                            labelMessage.Text = "修改操作 : 失败";
                        }
                    }
                }
                else
                {
                    // saveContent always returns a message, so the label shows either the result
                    // or the missing-entry prompt.
                    labelMessage.Text = saveContent(richTextBoxContent.Rtf, textBoxTitle.Text);
                }
            }
        }

        /// <summary>
        /// 保存为RTF文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSaveRtf_Click(object sender, System.EventArgs e)
        {
            // 构造File Save对话框
            SaveFileDialog fileDialog = new SaveFileDialog();
            // Only the filter label differs from the open dialog; the pattern still limits the
            // list to .RTF files.
            fileDialog.Filter = "Image Files(*.RTF)|*.RTF";   //设置文档保存类型
            if (fileDialog.ShowDialog() == DialogResult.OK)  // 若选择成功
            {
                string strpath = fileDialog.FileName;     // 取得文件名（含路径名）
                // SaveFile called with only a path writes rich text format, the same format
                // LoadFile reads in buttonOpenRtf_Click.
                richTextBoxContent.SaveFile(strpath);    //保存为RTF文件
            }
        }

        /// <summary>
        /// 读取 记录
        /// </summary>
        /// <param name="contentID">内容ID</param>
        /// <returns>返回操作信息</returns>
        public string readContent(string contentID)
        {
            string message = string.Empty;
            OleDbParameter[] parm = 
                  {
                      new OleDbParameter("@contentID",OleDbType.VarChar,14),
                  };
            parm[0].Value = contentID;
            // The helper's result set exposes its rows as the table named "ds". An ID with no row
            // returns the failure text and leaves the editor untouched.
            DataTable dt = DBAccessOperation.Query("select * from content where contentID=@contentID", parm).Tables["ds"];//执行查询
            if (dt.Rows.Count > 0)
            {
                // Column 1 is the title and column 2 the RTF, matching the insert order used by
                // saveContent.
                textBoxTitle.Text = dt.Rows[0][1].ToString(); //标题                 
                richTextBoxContent.Rtf = dt.Rows[0][2].ToString();//内容                    
                message = " ID:" + dt.Rows[0][0].ToString() + " 标题:" + dt.Rows[0][1].ToString() + " 读取成功";
                return message;
            }
            else
            {
                message = "读取操作 : 失败";
                return message;
            }
        }

        /// <summary>
        /// 查询 记录
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>存在返回真,否则返回否</returns>
        public bool exisID(string id)
        {
            bool b = false;
            OleDbParameter[] parm = 
                  {
                      new OleDbParameter("@contentID",OleDbType.VarChar,14)
                  };
            parm[0].Value = id;
            DataTable dt = DBAccessOperation.Query("select * from content where contentID=@contentID", parm).Tables["ds"];//执行查询
            if (dt.Rows.Count > 0)
            {
                b = true;
                return b;
            }
            else
            {
                b = false;
                return b;
            }
        }

        /// <summary>
        /// 查询 记录
        /// </summary>      
        /// <returns>存在返回真,否则返回否</returns>
        public bool exisTitle(string title)
        {           
            bool b = false;
            OleDbParameter[] parm = 
                  {
                      new OleDbParameter("@title",OleDbType.VarChar,100)
                  };
            parm[0].Value = title;
            DataTable dt = DBAccessOperation.Query("select * from catalog1 where contentTitle=@title", parm).Tables["ds"];//执行查询
            if (dt.Rows.Count > 0)
            {
                b = true;
                return b;
            }
            else
            {
                b = false;
                return b;
            }
        }                        

        /// <summary>
        /// 查询 记录
        /// </summary>
        /// <param name="titileName">标题名字</param>
        /// <returns>存在返回真,否则返回否</returns>
        public bool exisTitleName(string titileName)
        {
            bool b = false;
            OleDbParameter[] parm = 
                  {
                      new OleDbParameter("@contentTitle",OleDbType.VarChar,100)
                  };
            parm[0].Value = titileName;
            DataTable dt = DBAccessOperation.Query("select * from content where contentTitle=@contentTitle", parm).Tables["ds"];//执行查询
            if (dt.Rows.Count > 0)
            {
                b = true;
                return b;
            }
            else
            {
                b = false;
                return b;
            }
        }

        /// <summary>
       /// 生成ID
       /// </summary>
       /// <returns>返回ID</returns>
        protected string generationID()
        {
            // Produces a 14-digit timestamp running from the year down to the second. Two IDs
            // generated within the same second are equal. Both the contentID and CatalogID
            // parameters are VarChar(14) to hold it.
            string commandId = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            return commandId;
        }

        /// <summary>
        /// 更新内容
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">新的内容</param>
        /// <returns>成功返回真</returns>
        public bool updateContent(string title, string content)
        {
            // The placeholders are filled from the array in order, so element 0 fills content= and
            // element 1 fills the contentTitle match. Element 0 is sized 9000000 and receives the
            // first argument (the RTF from buttonSaveDatebase_Click); element 1 is sized 100 and
            // receives the second (the title). Reordering either the array or the SQL changes
            // which value goes where.
            OleDbParameter[] oleDbParameter = 
                   {
                       new OleDbParameter("@contentTitle",OleDbType.VarChar,9000000),
                       new OleDbParameter("@content",OleDbType.VarChar,100)
                   };
            oleDbParameter[0].Value = title;
            oleDbParameter[1].Value = content;
            // Every content row with the matching title is overwritten, and the return value
            // mirrors AddEditDelete.
            bool result = DBAccessOperation.AddEditDelete("update content set content=@content where contentTitle=@contentTitle",oleDbParameter);
            if (result)
            {
                return true;
            }
            else
            {
                return false;
            }
        }     

        /// <summary>
        /// False while the left panel is at its 250-pixel width, true while it is widened to half
        /// the form's width.
        /// </summary>
        private bool search = false;  //查询窗体伸展

        /// <summary>
        /// Every tab change flips the panel width, whichever tab is chosen. For a form 1130 pixels
        /// wide, the first switch widens groupBoxSearch to 565 and the next switch returns it to
        /// 250. Ctrl+W reaches this handler by changing the selected tab.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)   //查询窗体伸展
        {
            if (search)
            {
                groupBoxSearch.Size = new System.Drawing.Size(250, 633);
                search = false;
            }
            else
            {
                groupBoxSearch.Size = new System.Drawing.Size(this.Size.Width / 2, 633);
                search = true;
            }
        }

        #region 文本编辑
        /// <summary>
        /// 复制粘贴剪切内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCopy_Click(object sender, System.EventArgs e)
        {
            // With nothing selected, the user is prompted and the clipboard is left as it was.
            if (richTextBoxContent.SelectedText.ToString() == "")
            {
                MessageBox.Show("请选择需要复制的内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                richTextBoxContent.Copy();
            }
        }

        private void buttonCut_Click(object sender, System.EventArgs e)
        {
            if (richTextBoxContent.SelectedText.ToString() == "")
            {
                MessageBox.Show("请选择需要剪切的内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                richTextBoxContent.Cut();
            }
        }

        /// <summary>
        /// Paste needs no selection. It inserts at the caret, or replaces the selected text if
        /// there is one.
        /// </summary>
        private void buttonPaste_Click(object sender, EventArgs e)
        {
            richTextBoxContent.Paste();
        }

        /// <summary>
        /// 增大字体大小
        /// </summary>
        private void buttonFontSizeMax_Click(object sender, EventArgs e)
        {
            // Trim makes a selection of only spaces count as empty here, which
            // buttonFontSizeMin_Click does not do.
            if (richTextBoxContent.SelectedText.ToString().Trim() != "")
            {
                // A selection spanning two fonts has no SelectionFont: the editor's font stands in.
                System.Drawing.Font currentFont = richTextBoxContent.SelectionFont ?? richTextBoxContent.Font;
                System.Drawing.FontStyle newFontStyle;
                // Only boldness carries over into the new font; italic and underline are dropped.
                // For example, a 12pt bold italic selection becomes 13pt bold.
                if (currentFont.Bold == true)
                {
                    newFontStyle = FontStyle.Bold;
                }
                else
                {
                    newFontStyle = FontStyle.Regular;
                }

                richTextBoxContent.SelectionFont = new Font(
                currentFont.FontFamily,
                currentFont.Size + 1,
                newFontStyle);
            }
            else
            {
                MessageBox.Show("请选择需要增大字体的内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// 减小字体大小
        /// </summary>
        private void buttonFontSizeMin_Click(object sender, EventArgs e)
        {
            // No Trim here, so a selection of only spaces is accepted.
            if (richTextBoxContent.SelectedText.ToString() != "")
            {
                // A selection spanning two fonts has no SelectionFont: the editor's font stands in.
                System.Drawing.Font currentFont = richTextBoxContent.SelectionFont ?? richTextBoxContent.Font;
                System.Drawing.FontStyle newFontStyle;
                // Each click takes one point off and keeps only bold. For example, 10pt underlined
                // text becomes 9pt regular.
                if (currentFont.Bold == true)
                {
                    newFontStyle = FontStyle.Bold;
                }
                else
                {
                    newFontStyle = FontStyle.Regular;
                }

                richTextBoxContent.SelectionFont = new Font(
                currentFont.FontFamily,
                currentFont.Size - 1,
                newFontStyle);
            }
            else
            {
                MessageBox.Show("请选择需要减小字体的内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 改变字体
        /// </summary>  
        private void comboBoxFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The size comes from the selection, or from the editor font when the selection mixes
            // fonts. Bold is decided from the editor's overall Font, not from the selection. The
            // Aharoni family is always set bold.
            Font nowfountstyle = richTextBoxContent.SelectionFont ?? richTextBoxContent.Font;
            FontStyle newfontstyle;

            if (richTextBoxContent.Font.Bold == true)
            {
                newfontstyle = FontStyle.Bold;
            }
            else if (comboBoxFamily.SelectedItem.ToString() == "Aharoni")
            {
                newfontstyle = FontStyle.Bold;
            }
            else
            {
                newfontstyle = FontStyle.Regular;
            }
            // Creating the Font can throw, for instance when the family has no face in the
            // requested style. The error is shown in a message box instead of escaping the
            // handler.
            try
            {
                // 设置选定文本的字体系列
                richTextBoxContent.SelectionFont = new Font(comboBoxFamily.SelectedItem.ToString(), nowfountstyle.Size, newfontstyle);
            }
            catch (Exception failed)
            {
                MessageBox.Show(failed.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 改变字体大小
        /// </summary>  
        private void comboBoxSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Drawing.Font nowfountstyle = richTextBoxContent.SelectionFont ?? richTextBoxContent.Font;
            System.Drawing.FontStyle newfontstyle;

            // Style is chosen the same way as in comboBoxFamily_SelectedIndexChanged, using the
            // editor's base font and the family currently shown in comboBoxFamily.
            if (richTextBoxContent.Font.Bold == true)
            {
                newfontstyle = FontStyle.Bold;
            }
            else if (comboBoxFamily.SelectedItem.ToString() == "Aharoni")
            {
                newfontstyle = FontStyle.Bold;
            }
            else
            {
                newfontstyle = FontStyle.Regular;
            }
            try
            {
                // 设置选定文本的字体和大小
                richTextBoxContent.SelectionFont = new Font(nowfountstyle.FontFamily, Convert.ToInt32(comboBoxSize.SelectedItem), newfontstyle);

            }
            catch (Exception failed)
            {
                MessageBox.Show(failed.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 改变字体颜色
        /// </summary>
        private void buttonColor_Click(object sender, System.EventArgs e)
        {
            // A new ColorDialog is created on each click, so it opens on its default colour rather
            // than the last pick.
            ColorDialog colorDialog1 = new ColorDialog();
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // 设置选定文本的颜色
                richTextBoxContent.SelectionColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// 字体加粗
        /// </summary>     
        private void buttonBold_Click(object sender, System.EventArgs e)
        {
            // Like the other style buttons, this one starts from the selection's font, or the
            // editor font when fonts are mixed.
            Font nowfontstyle = richTextBoxContent.SelectionFont ?? richTextBoxContent.Font;
            FontStyle newfontstyle;
            // The bold field, not the selection's current style, decides the outcome. It starts
            // true, so the first click applies Bold and sets it false, and the second applies
            // Regular. Replacing the whole style also clears italic and underline.
            if (bold)
            {
                newfontstyle = FontStyle.Bold;
                bold = false;
            }
            else
            {
                newfontstyle = FontStyle.Regular;
                bold = true;
            }
            try
            {
                richTextBoxContent.SelectionFont = new Font(nowfontstyle.FontFamily, nowfontstyle.Size, newfontstyle);
            }
            catch (Exception failed)
            {
                MessageBox.Show(failed.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 字体斜体
        /// </summary>
        private void buttonItalic_Click(object sender, System.EventArgs e)
        {
            Font nowfontstyle = richTextBoxContent.SelectionFont ?? richTextBoxContent.Font;
            FontStyle newfontstyle;
            // Uses the same toggle scheme as bold with its own italic field. Applying Italic
            // clears bold and underline, and the next click returns to Regular.
            if (italic)
            {
                newfontstyle = FontStyle.Italic;
                italic = false;

            }
            else
            {
                newfontstyle = FontStyle.Regular;
                italic = true;
            }
            try
            {
                richTextBoxContent.SelectionFont = new Font(nowfontstyle.FontFamily, nowfontstyle.Size, newfontstyle);
            }
            catch (Exception failed)
            {
                MessageBox.Show(failed.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 字体下划线
        /// </summary>
        private void buttonUnderline_Click(object sender, System.EventArgs e)
        {
            Font nowfontstyle = richTextBoxContent.SelectionFont ?? richTextBoxContent.Font;
            FontStyle newfontstyle;
            // Uses the same toggle scheme with the underline field. Each click replaces the whole
            // style, so only one of the three styles is ever set by these buttons.
            if (underline)
            {
                newfontstyle = FontStyle.Underline;
                underline = false;
            }
            else
            {
                newfontstyle = FontStyle.Regular;
                underline = true;
            }
            try
            {
                richTextBoxContent.SelectionFont = new Font(nowfontstyle.FontFamily, nowfontstyle.Size, newfontstyle);
            }
            catch (Exception failed)
            {
                MessageBox.Show(failed.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 设置对齐
        /// </summary>
        private void buttonCenter_Click(object sender, System.EventArgs e)
        {
            // Alignment applies to every paragraph the selection touches, or to the caret's
            // paragraph when nothing is selected.
            richTextBoxContent.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void buttonLeft_Click(object sender, System.EventArgs e)
        {
            richTextBoxContent.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void buttonRight_Click(object sender, System.EventArgs e)
        {
            richTextBoxContent.SelectionAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        ///  设置制表位
        /// </summary>
        private void buttonIncrease_Click(object sender, System.EventArgs e)
        {
            // SelectionIndent is measured in pixels, so each click moves the selected paragraphs 2
            // pixels to the right.
            richTextBoxContent.SelectionIndent = this.richTextBoxContent.SelectionIndent + 2;
        }

        private void buttonDecrease_Click(object sender, System.EventArgs e)
        {
            // Moves the selected paragraphs 2 pixels to the left per click.
            richTextBoxContent.SelectionIndent = this.richTextBoxContent.SelectionIndent - 2;
        }

        private void buttonBullets_Click(object sender, System.EventArgs e)
        {
            // Turns bullets on or off for the selected paragraphs based on their current state.
            if (richTextBoxContent.SelectionBullet)
            {
                richTextBoxContent.SelectionBullet = false;
            }
            else
            {
                richTextBoxContent.SelectionBullet = true;
            }
        }

        /// <summary>
        ///  插入图片
        /// </summary>
        private void buttonInputImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The filter offers two choices, JPEG files and BMP files.
            dlg.Filter = "*.jpg|*.jpg|*.bmp|*.bmp";

            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The picture is inserted by placing it on the clipboard and pasting, so whatever
                // the user had copied before is replaced.
                // The clipboard keeps a copy, so the image and its file are released at once.
                using (System.Drawing.Image image = System.Drawing.Image.FromFile(dlg.FileName, false))
                {
                    Clipboard.SetDataObject(image, true);
                }
                // CanPaste checks that the clipboard holds a bitmap format the editor accepts. If
                // it does not, nothing is inserted and the image stays on the clipboard.
                if (richTextBoxContent.CanPaste(DataFormats.GetFormat(DataFormats.Bitmap)))
                {
                    richTextBoxContent.Paste();
                }
            }
        }
        #endregion

        #region 目录显示
        /// <summary>
        ///  显示目录的方法
        /// </summary>
        /// <param name="ParentID">父级ID</param>
        /// <param name="pNode">插入的节点</param>
        public void ShowTreeview(string ParentID, TreeNode pNode)
        {

            // All of catalog1 is read on every call, recursive calls included, and then filtered
            // in memory. A tree of 10 entries costs 11 full reads, plus one ExisChildNode query
            // for each non-top-level entry.
            DataTable dt = DBAccessOperation.Query("select * from catalog1").Tables["ds"];
            // ParentID is concatenated into a DataTable filter expression, so the caller must
            // supply it in filter syntax: every caller passes the ID quoted, as the root's '0'.
            string exp = "[ParentID]=" + ParentID;
            // Select returns only the direct children of ParentID. When it finds none, this branch
            // of the recursion ends.
            DataRow[] drs = dt.Select(exp);

            //如果exp条件的记录集>0   
            if (drs.Length > 0)
            {
                //定义ArrayList集合，用于存储ListViewItem集合
                ArrayList alist = new ArrayList();

                foreach (DataRow dr in drs)
                {
                    // Top-level rows (pNode null) go straight into the TreeView. They keep the
                    // default folder image and skip the leaf check and the ListViewItem list.
                    if (pNode == null)
                    {
                        //父级为null
                        // 则实例化一个TreeNode
                        TreeNode td = new TreeNode();
                        // Name holds the CatalogID, which delete, cut, paste and rename read. Text
                        // holds the title, which note lookups match against.
                        td.Name = dr["CatalogID"].ToString();
                        td.Text = dr["contentTitle"].ToString();
                        //将TreeNode节点加入到目录节点
                        treeViewCatalog.Nodes.Add(td);
                        ShowTreeview("'" + dr["CatalogID"].ToString() + "'", td);

                    }
                    else
                    {
                        //否则父级不为空                        
                        //则实例化一个TreeNode
                        TreeNode td1 = new TreeNode();
                        td1.Name = dr["CatalogID"].ToString();
                        td1.Text = dr["contentTitle"].ToString();

                        // An entry with no children gets image 1 from imageList1, while entries
                        // with children keep the tree's default image 0.
                        if (!ExisChildNode(dr["CatalogID"].ToString()))   //判断是否有子节点
                        {
                            td1.ImageIndex = 1;
                            td1.SelectedImageIndex = 1;
                        }

                        //将TreeNode节点加入到pNode中
                        pNode.Nodes.Add(td1);

                        //添加ListViewItem对象     
                        alist.Add(new ListViewItem(dr["contentTitle"].ToString(), 2));

                        //将ListViewItem集合保存到父节点的Tag中
                        pNode.Tag = alist;
                        // After the loop, pNode.Tag holds one ListViewItem with image 2 for each
                        // child title. The recursion descends into each new child before moving to
                        // the next sibling, so the tree fills depth-first.
                        ShowTreeview("'" + dr["CatalogID"].ToString() + "'", td1);//递归调用本身                                             
                    }
                }
            }
        }

        /// <summary>
        /// 删除目录下的内容
        /// </summary>
        /// <param name="id"></param>
        public void deleteSeleteItem(string id)
        {
            // Deletes every catalog row below id, depth-first. Each child row is deleted first and
            // its own children are then looked up by ParentID. They are still found because only
            // the parent's row is gone, not theirs. The row for id itself and all content rows are
            // left to the caller. nextID runs its query twice here, once for the array and once
            // for its length.
            string[] ids = nextID(id);
            int len = nextID(id).Length;
            if (len > 0)
            {
                for (int i = 0; i < len; i++)
                {
                    deleteContentID(ids[i].ToString(), "delete from catalog1 where CatalogID=@parameter");
                    deleteSeleteItem(ids[i].ToString());
                }
            }
        }

        /// <summary>
        /// 判断是否有子节点
        /// </summary>
        /// <param name="id">ID</param>       
        public bool ExisChildNode(string id)
        {
            OleDbParameter[] parm = 
                  {
                      new OleDbParameter("@id",OleDbType.VarChar,14)
                  };
            parm[0].Value = id;
            DataTable dt = DBAccessOperation.Query("select * from catalog1 where ParentID=@id", parm).Tables["ds"];//执行查询
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 选中目录位置获取ID
        /// </summary>
        /// <param name="id">父ID</param>
        /// <returns></returns>
        public string[] nextID(string id)
        {
            OleDbParameter[] parm = 
                  {
                      new OleDbParameter("@id",OleDbType.VarChar,14)
                  };
            parm[0].Value = id;
            DataTable dt = DBAccessOperation.Query("select * from catalog1 where ParentID=@id", parm).Tables["ds"];//执行查询
            string[] ids = new string[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ids[i] = dt.Rows[i][0].ToString();
            }
            return ids;
        }

        /// <summary>
        ///  鼠标点击TreeView时,根据位置设置右键菜单。
        /// </summary>
        private void treeViewCatalog_MouseDown(object sender, MouseEventArgs e)
        {
            // The context menu is attached only when the press lands on a node, so right-clicking
            // empty space shows no menu.
            TreeNode aNode = treeViewCatalog.GetNodeAt(e.X, e.Y);
            if (aNode == null)
            {
                treeViewCatalog.ContextMenuStrip = null;
            }
            else
            {
                treeViewCatalog.ContextMenuStrip = contextMenuStripCatalog;
            }
        }
        /// <summary>
        /// True while the next menu click should expand every node. The handler flips it and
        /// retitles the first menu item to offer the opposite action.
        /// </summary>
        bool spread = true;

        /// <summary>
        ///  目录扩展或折叠
        /// </summary>
        private void 展开ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (spread)
            {

                // Items[0] is 展开ToolStripMenuItem because InitializeComponent adds it first to
                // contextMenuStripCatalog.
                contextMenuStripCatalog.Items[0].Name = "全部折叠";
                contextMenuStripCatalog.Items[0].Text = "全部折叠";

                treeViewCatalog.ExpandAll();
                spread = false;
            }
            else
            {

                contextMenuStripCatalog.Items[0].Name = "全部展开";
                contextMenuStripCatalog.Items[0].Text = "全部展开";

                treeViewCatalog.CollapseAll();
                spread = true;

            }

        }

        /// <summary>
        /// Treeview双击节点内容显示
        /// </summary>  
        private void treeViewCatalog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Loads the note whose title equals the selected node's text, taking the first row if
            // several share that title. When no note exists, the title box gets the (内容为空) marker,
            // which richTextBoxContent_Click later strips, and the editor is cleared.
            if (treeViewCatalog.SelectedNode != null)
            {

                OleDbParameter[] parm1 = 
                  { 
                      new OleDbParameter("@title",OleDbType.VarChar,100)
                  };
                parm1[0].Value = treeViewCatalog.SelectedNode.Text.ToString();
                DataTable dt = DBAccessOperation.Query("select * from content where contentTitle=@title ", parm1).Tables["ds"];//执行查询
                if (dt.Rows.Count > 0)
                {
                    textBoxTitle.Text = dt.Rows[0][1].ToString();
                    richTextBoxContent.Rtf = dt.Rows[0][2].ToString();
                }
                else
                {
                    textBoxTitle.Text = treeViewCatalog.SelectedNode.Text.ToString() + "  (内容为空)";
                    labelMessage.Text = treeViewCatalog.SelectedNode.Text.ToString() + "  只有目录文件没有内容";

                    richTextBoxContent.Clear();
                }

            }
            else
            {
                MessageBox.Show("请选择内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }
        #endregion
     
        #region 目录操作
        /// <summary>
        /// 右击新建目录内容
        /// </summary>
        private void 新建文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and its title field is read only after it closes. A new entry
            // is created only when a node is selected; it goes under that node.
            rename r1 = new rename();
            r1.Location = new Point(this.Left, this.Right);
            r1.ShowDialog();

            if (treeViewCatalog.SelectedNode != null)
            {

                if (r1.title != "")
                {
                    // Duplicate names are refused across the whole catalog, not just among
                    // siblings, because notes are matched to entries by title alone.
                    if (exisTitle(r1.title))
                    {
                        MessageBox.Show("标题已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    else
                    {
                        if (InputData(r1.title, treeViewCatalog.SelectedNode.Name.ToString()))
                        {
                            // The selected node's children are cleared and rebuilt from the
                            // database so the new entry appears. The ID is wrapped in quotes for
                            // ShowTreeview's filter.
                            treeViewCatalog.SelectedNode.Nodes.Clear();
                            ShowTreeview("'" + treeViewCatalog.SelectedNode.Name.ToString() + "'", treeViewCatalog.SelectedNode);
                            labelMessage.Text = "新建成功,请在输入框输入你想输入的内容";
                        }
                        else
                        {
                            labelMessage.Text = "新建失败";
                        }

                    }
                }
                else
                {
                    MessageBox.Show("请选择内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
        }

        /// <summary>
        /// 输入目录下属数据
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="parentID">父ID</param>
        /// <returns></returns>
        public bool InputData(string title, string parentID)
        {
            OleDbParameter[] Parameter = 
                          {
                              new OleDbParameter("@id",OleDbType.VarChar,14),
                              new OleDbParameter("@title",OleDbType.VarChar,100),
                              new OleDbParameter("@parentID",OleDbType.VarChar,14)
                          };
            Parameter[0].Value = generationID();
            Parameter[1].Value = title;
            Parameter[2].Value = parentID;
            if (DBAccessOperation.AddEditDelete("insert into catalog1 values (@id,@title,@parentID)", Parameter))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 刷新内容
        /// </summary>      
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A full rebuild: all nodes are discarded and the tree is read again from the
            // top-level rows, so every node's expanded state is lost.
            treeViewCatalog.Nodes.Clear();
            ShowTreeview("'0'", null);

        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult ddr;
            if (treeViewCatalog.SelectedNode != null)
            {
                // The entry whose CatalogID equals this fixed value can be neither deleted nor
                // cut.
                if (treeViewCatalog.SelectedNode.Name != "201205010000")
                {
                    ddr = MessageBox.Show("您确定要删除吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (ddr == DialogResult.OK)
                    {
                        // Descendants go first, then the selected row itself.
                        deleteSeleteItem(treeViewCatalog.SelectedNode.Name.ToString());
                        // Only the note whose title matches the selected entry is removed. Notes
                        // titled after descendant entries are not touched by this call.
                        deleteContentUpdate(treeViewCatalog.SelectedNode.Text.ToString(), "delete from content where contentTitle=@parameter");
                        // The success or failure message depends only on this last delete; the
                        // results of the earlier steps are not checked.
                        if (deleteContentID(treeViewCatalog.SelectedNode.Name.ToString(), "delete from catalog1 where CatalogID=@parameter"))
                        {
                          
                            // SelectedNode still refers to the removed node at this point, so
                            // refurbishCatalog can read its Parent and rebuild that level.
                            refurbishCatalog();

                            labelMessage.Text = "目录文件删除成功,跟随内容删除成功. ";
                        }
                        else
                        {
                            labelMessage.Text = "目录文件删除失败,跟随内容删除失败.";
                        }
                    }
                }
                else
                {
                    MessageBox.Show("您选择的内容不能删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
            else
            {
                MessageBox.Show("请选择内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// 重命名
        /// </summary>
        private void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeViewCatalog.SelectedNode != null)
            {
                treeViewCatalog.LabelEdit = true;//允许编辑。
                // Starts in-place editing of the node label. The name actually stored comes from
                // the rename dialog below.
                treeViewCatalog.SelectedNode.BeginEdit();  //触发AfterLabelEdit事件。

                rename r2 = new rename();
                r2.ShowDialog();
                if (r2.title != "")
                {
                    // Uses the same catalog-wide title check as creating an entry.
                    if (exisTitle(r2.title))
                    {
                        MessageBox.Show("标题已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    else
                    {
                        OleDbParameter[] oleDbParameter = 
                   {
                       new OleDbParameter("@title",OleDbType.VarChar,100),
                       new OleDbParameter("@id",OleDbType.VarChar,14)
                   };
                        oleDbParameter[0].Value = r2.title;
                        oleDbParameter[1].Value = treeViewCatalog.SelectedNode.Name.ToString();

                        if (DBAccessOperation.AddEditDelete("update catalog1 set contentTitle=@title where CatalogID=@id ", oleDbParameter))
                        {
                            // Notes are looked up by title, so the entry's note takes the new title too.
                            OleDbParameter[] contentParameter = 
                   {
                       new OleDbParameter("@title",OleDbType.VarChar,100),
                       new OleDbParameter("@old",OleDbType.VarChar,100)
                   };
                            contentParameter[0].Value = r2.title;
                            // SelectedNode.Text still holds the old title at this point.
                            // refurbishCatalog rebuilds the node from the new data, so this update
                            // must run before it.
                            contentParameter[1].Value = treeViewCatalog.SelectedNode.Text;
                            DBAccessOperation.AddEditDelete("update content set contentTitle=@title where contentTitle=@old", contentParameter);
                            refurbishCatalog();

                            labelMessage.Text = "重命名成功";
                        }
                        else
                        {
                            labelMessage.Text = "重命名失败";
                        }
                    }
                }
                // Label editing is switched off again whatever the dialog returned.
                treeViewCatalog.LabelEdit = false;//禁止用户编辑TreeView控件中的节点标签。
            }
            else
            {
                MessageBox.Show("请选择内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }

        }  

        /// <summary>
        /// 刷新目录
        /// </summary>
        public void refurbishCatalog()
        {
            if (treeViewCatalog.SelectedNode.Parent == null)
            {
                treeViewCatalog.Nodes.Clear();
                ShowTreeview("'0'", null);
            }
            else
            {
                TreeNode parentNode = treeViewCatalog.SelectedNode.Parent;
                string id = treeViewCatalog.SelectedNode.Parent.Name.ToString();
                treeViewCatalog.SelectedNode.Parent.Nodes.Clear();
                ShowTreeview("'" + id + "'", parentNode);
            }

        }

        /// <summary>
        /// Holds the CatalogID remembered by the cut command. It is empty until a cut is made and
        /// keeps its value after a paste.
        /// </summary>
        private string cut = string.Empty;

        /// <summary>
        /// 剪切
        /// </summary>
        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeViewCatalog.SelectedNode != null)
            {
                if (treeViewCatalog.SelectedNode.Name != "201205010000")
                {
                    // Nothing moves at cut time; the paste handler performs the actual ParentID
                    // update.
                    cut = treeViewCatalog.SelectedNode.Name.ToString();
                }
                else
                {
                    MessageBox.Show("您选择的内容不能剪切", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
            else
            {
                MessageBox.Show("请选择内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeViewCatalog.SelectedNode != null)
            {
                // Pasting a node onto itself or onto one of its own descendants is refused.
                TreeNode target = treeViewCatalog.SelectedNode;
                // Walks from the paste target up through its ancestors looking for the cut ID.
                // Cutting A and pasting onto A's grandchild C walks C, B, A, finds A and refuses.
                // Pasting onto an unrelated node walks past the root, ends at null and proceeds.
                while (target != null && target.Name.ToString() != cut)
                {
                    target = target.Parent;
                }
                if (target == null)
                {
                    OleDbParameter[] oleDbParameter = 
                   {
                       new OleDbParameter("@parentID",OleDbType.VarChar,14),
                       new OleDbParameter("@catalogID",OleDbType.VarChar,14)
                   };
                    oleDbParameter[0].Value = treeViewCatalog.SelectedNode.Name.ToString();
                    oleDbParameter[1].Value = cut;
                    // Moving is a single ParentID update, so the whole subtree travels with the
                    // moved entry.
                    if (DBAccessOperation.AddEditDelete("update catalog1 set ParentID=@parentID where CatalogID=@catalogID", oleDbParameter))
                    {
                        labelMessage.Text = "剪切成功";
                        // Rebuilds the level holding the paste target, which includes the target
                        // and its newly attached child.
                        refurbishCatalog();
                    }
                    else
                    {
                        labelMessage.Text = "剪切失败";
                    }
                }
                else
                {
                    MessageBox.Show("粘贴无效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }

            }
            else
            {
                MessageBox.Show("请选择内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// 输入框的内容为空时操作
        /// </summary>
        private void richTextBoxContent_Click(object sender, EventArgs e)
        {
            // The marker must appear after position 0. For the title "Foo  (内容为空)", LastIndexOf
            // finds position 5, Substring(0, 5) gives "Foo  " and TrimEnd leaves "Foo".
            if (textBoxTitle.Text.IndexOf("(内容为空)") > 0)
            {
                textBoxTitle.Text = textBoxTitle.Text.Substring(0, textBoxTitle.Text.LastIndexOf("(内容为空)")).TrimEnd();
                labelMessage.Text = "请输入内容";
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询条件改变时刷新查询结果
        /// </summary>  
        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            // This handler is also wired to listViewShowSearch.SelectedIndexChanged, so changing
            // the selection in the results clears the list and re-runs the search as well.
            listViewShowSearch.Items.Clear();
            ListViewShow();
        }

        public void ListViewShow()
        {

            OleDbParameter[] parm1 = 
                  { 
                      new OleDbParameter("@title",OleDbType.VarChar,100)
                  };
            parm1[0].Value = textBoxSearch.Text;
            // The search text is wrapped in wildcards, so it matches anywhere in the title. An
            // empty box gives the pattern '%%', which matches any non-null title.
            DataTable dt = DBAccessOperation.Query("select * from content where contentTitle like '%' + @title +'%'", parm1).Tables["ds"];//执行查询

            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem fileItem = new ListViewItem();

                // The contentID in Name is what listViewShowSearch_ItemSelectionChanged uses to
                // fetch the note.
                fileItem.Name = dr[0].ToString();
                fileItem.Text = dr[1].ToString();
                listViewShowSearch.Items.Add(fileItem);//在listview控件上面添加查询结果.                      

            }


        }

        #endregion

        #region 登陆与设置
        /// <summary>
        /// 登陆处理
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (textBoxPassword.Text != "")
            {
                OleDbParameter[] parm1 = 
                  { 
                      new OleDbParameter("@password",OleDbType.VarChar,20)
                  };
                parm1[0].Value = textBoxPassword.Text;
                // The typed text is compared directly with the stored psw values, and any matching
                // row in password1 grants entry.
                DataTable dt = DBAccessOperation.Query("select * from password1 where psw=@password", parm1).Tables["ds"];//执行查询

                if (dt.Rows.Count > 0)
                {
                    // Success swaps the login panel and the picture panel for the catalog tabs and
                    // the editor. Nothing in this form switches them back.
                    panelLogin.Visible = false;
                    tabControl2.Visible = true;
                    groupBoxEdit.Visible = true;
                    panelShowImage.Visible = false;

                    groupBoxSearch.Text = "search";

                    // The catalog tabs then fill the left group box, replacing their designer-set
                    // location and size.
                    tabControl2.Dock = DockStyle.Fill;
                }
                else
                {
                    MessageBox.Show("密码错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
            else
            {
                MessageBox.Show("密码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }


        /// <summary>
        /// 设置密码
        /// </summary>
        private void labelSetupPsw_Click(object sender, EventArgs e)
        {
            // Opens the password-setting form modally over this window.
            notebook.SetupPsw setupPsw = new notebook.SetupPsw();
            setupPsw.StartPosition = FormStartPosition.CenterParent;
            setupPsw.ShowDialog();
        }

        /// <summary>
        /// Either 0 or 1, marking which catalog tab Ctrl+W selects next.
        /// </summary>
        private int search2 = 0; //快捷键CTRL+W展开查询
        /// <summary>
        /// Either 0 or 1, marking which toolbar tab Ctrl+E selects next.
        /// </summary>
        private int edit = 0;   //快捷键CTRL+E展开编辑

        /// <summary>
        /// 获取KEY直接触发登陆
        /// </summary>
        private void netbooks_KeyDown(object sender, KeyEventArgs e)  
        {
            // KeyPreview is on, so the form sees keys before the focused control, and Enter
            // anywhere clicks the login button. PerformClick raises Click only when the button can
            // be selected. Once the login panel is hidden, Enter no longer re-runs the login, and
            // the editor shortcuts below have no effect while groupBoxEdit is still hidden.
            if (e.KeyCode == Keys.Enter)
            {

                buttonLogin.PerformClick();

            }
            if (e.Control)
            {

                if (e.Control && e.KeyCode == Keys.O)
                {
                    //打开RTF文件
                    buttonOpenRtf.PerformClick();

                }
                if (e.Control && e.KeyCode == Keys.S)
                {
                    //保存为RTF文件
                    buttonSaveRtf.PerformClick();

                }
                if (e.Control && e.KeyCode == Keys.D)
                {
                    //保存到数据库
                    buttonSaveDatebase.PerformClick();

                }

                if (e.Control && e.KeyCode == Keys.Q)
                {
                    //增大字体大小
                    buttonFontSizeMax.PerformClick();

                }
                if (e.Control && e.KeyCode == Keys.M)
                {
                    //减小字体大小
                    buttonFontSizeMin.PerformClick();
                    // Stops this keystroke from also reaching the focused control.
                    e.SuppressKeyPress = true;

                }
                if (e.Control && e.KeyCode == Keys.K)
                {
                    //改变字体颜色
                    buttonColor.PerformClick();
                }
                if (e.Control && e.KeyCode == Keys.B)
                {
                    //字体加粗
                    buttonBold.PerformClick();
                }
                if (e.Control && e.KeyCode == Keys.P)
                {
                    //字体斜体
                    buttonItalic.PerformClick();
                }
                if (e.Control && e.KeyCode == Keys.U)
                {
                    //字体下划线
                    buttonUnderline.PerformClick();
                }

                if (e.Control && e.KeyCode == Keys.L)
                {
                    //左对齐
                    buttonLeft.PerformClick();
                }
                if (e.Control && e.KeyCode == Keys.H)
                {
                    //居中对齐
                    buttonCenter.PerformClick();
                    // As with Ctrl+M, the keystroke is kept from reaching the focused control
                    // after the button runs.
                    e.SuppressKeyPress = true;
                }
                if (e.Control && e.KeyCode == Keys.R)
                {
                    //右对齐
                    buttonRight.PerformClick();
                }
                if (e.Control && e.KeyCode == Keys.G)
                {
                    //增加制表位
                    buttonIncrease.PerformClick();
                } 

                if (e.Control && e.KeyCode == Keys.F)
                {
                    //减小制表位
                    buttonDecrease.PerformClick();
                }
                if (e.Control && e.KeyCode == Keys.N)
                {
                    //项目编号
                    buttonBullets.PerformClick();
                } 
                if (e.Control && e.KeyCode == Keys.T)
                {
                    //插入图片
                    buttonInputImage.PerformClick();
                }


                if (e.Control && e.KeyCode == Keys.W)
                {
                    // The first Ctrl+W selects the directory tab and the next selects search. Each
                    // change of tab also triggers the panel-width toggle in
                    // tabControl2_SelectedIndexChanged.
                    if (search2 == 0)
                    {
                        tabControl2.SelectedIndex = 0;
                        search2++;
                    }
                    else
                    {
                        tabControl2.SelectedIndex = 1;
                        search2--;
                    }           
                }

                if (e.Control && e.KeyCode == Keys.E)
                {
                    // Alternates tabControl1 between the "used" toolbar page (index 0) and the
                    // "annex" page (index 1).
                    if (edit == 0)
                    {
                        tabControl1.SelectedIndex = 0;
                        edit++;
                    }
                    else
                    {
                        tabControl1.SelectedIndex = 1;
                        edit--;
                    }
                }               
            }  



        }

        /// <summary>
        /// 关于我们
        /// </summary>   
        private void labelAout_Click(object sender, EventArgs e)
        {
            // Opens the about form modally, centred over this window.
            notebook.about netAbout = new notebook.about();
            netAbout.StartPosition = FormStartPosition.CenterParent;
            netAbout.ShowDialog();
        }

        /// <summary>
        /// 查询的结果
        /// </summary>
        private void listViewShowSearch_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Fires for deselection as well as selection. Moving from one item to another
            // therefore loads the old note and then the new one, and the new one ends up shown.
            OleDbParameter[] parm1 = 
                  { 
                      new OleDbParameter("@id",OleDbType.VarChar,14)
                  };
            parm1[0].Value = e.Item.Name;
            DataTable dt = DBAccessOperation.Query("select * from content where contentID=@id", parm1).Tables["ds"];//执行查询                    
            // A note deleted since the search leaves no row here, and nothing is loaded.
            if (dt.Rows.Count > 0)
            {
                textBoxTitle.Text = dt.Rows[0][1].ToString();
                richTextBoxContent.Rtf = dt.Rows[0][2].ToString();
            }
        }
        #endregion

        /// <summary>
        /// 清除正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container that holds the tooltip, image list and context
            // menu, then lets the base form release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RichTextBoxEx richTextBox1 = new RichTextBoxEx();

        /// <summary>
        /// Each of these three flags starts true, meaning the next click of its style button
        /// applies that style; each click flips its flag.
        /// </summary>
        private bool bold = true;
        private bool italic = true;
        private bool underline = true;

        /// <summary>
        /// Set by saveContent to the contentID of the last insert it attempted.
        /// </summary>
        private string id = string.Empty;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(netbooks));
            this.richTextBoxContent = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.comboBoxSize = new System.Windows.Forms.ComboBox();
            this.comboBoxFamily = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.labelAout = new System.Windows.Forms.Label();
            this.labelSetupPsw = new System.Windows.Forms.Label();
            this.groupBoxEdit = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.toolTipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.treeViewCatalog = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listViewShowSearch = new System.Windows.Forms.ListView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.groupBoxSearch = new System.Windows.Forms.GroupBox();
            this.panelLogin = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.contextMenuStripCatalog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.展开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.新建文件夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重命名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.panelShowImage = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonInputImage = new System.Windows.Forms.Button();
            this.buttonBullets = new System.Windows.Forms.Button();
            this.buttonDecrease = new System.Windows.Forms.Button();
            this.buttonIncrease = new System.Windows.Forms.Button();
            this.buttonRight = new System.Windows.Forms.Button();
            this.buttonCenter = new System.Windows.Forms.Button();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonUnderline = new System.Windows.Forms.Button();
            this.buttonItalic = new System.Windows.Forms.Button();
            this.buttonBold = new System.Windows.Forms.Button();
            this.buttonColor = new System.Windows.Forms.Button();
            this.buttonFontSizeMin = new System.Windows.Forms.Button();
            this.buttonFontSizeMax = new System.Windows.Forms.Button();
            this.buttonPaste = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonCut = new System.Windows.Forms.Button();
            this.buttonOpenRtf = new System.Windows.Forms.Button();
            this.buttonSaveDatebase = new System.Windows.Forms.Button();
            this.buttonSaveRtf = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxEdit.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBoxSearch.SuspendLayout();
            this.panelLogin.SuspendLayout();
            this.contextMenuStripCatalog.SuspendLayout();
            this.panelShowImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBoxContent
            // 
            this.richTextBoxContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxContent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.richTextBoxContent.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxContent.Name = "richTextBoxContent";
            this.richTextBoxContent.Size = new System.Drawing.Size(858, 492);
            this.richTextBoxContent.TabIndex = 5;
            this.richTextBoxContent.Text = "             ";
            this.toolTipMessage.SetToolTip(this.richTextBoxContent, "内容");
            this.richTextBoxContent.Click += new System.EventHandler(this.richTextBoxContent_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(3, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(858, 64);
            this.tabControl1.TabIndex = 2;
            this.toolTipMessage.SetToolTip(this.tabControl1, "菜单(ctrl+E)");
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonInputImage);
            this.tabPage1.Controls.Add(this.buttonBullets);
            this.tabPage1.Controls.Add(this.buttonDecrease);
            this.tabPage1.Controls.Add(this.buttonIncrease);
            this.tabPage1.Controls.Add(this.buttonRight);
            this.tabPage1.Controls.Add(this.buttonCenter);
            this.tabPage1.Controls.Add(this.buttonLeft);
            this.tabPage1.Controls.Add(this.buttonUnderline);
            this.tabPage1.Controls.Add(this.buttonItalic);
            this.tabPage1.Controls.Add(this.buttonBold);
            this.tabPage1.Controls.Add(this.buttonColor);
            this.tabPage1.Controls.Add(this.comboBoxSize);
            this.tabPage1.Controls.Add(this.comboBoxFamily);
            this.tabPage1.Controls.Add(this.buttonFontSizeMin);
            this.tabPage1.Controls.Add(this.buttonFontSizeMax);
            this.tabPage1.Controls.Add(this.buttonPaste);
            this.tabPage1.Controls.Add(this.buttonCopy);
            this.tabPage1.Controls.Add(this.buttonCut);
            this.tabPage1.Controls.Add(this.buttonOpenRtf);
            this.tabPage1.Controls.Add(this.buttonSaveDatebase);
            this.tabPage1.Controls.Add(this.buttonSaveRtf);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(850, 36);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "used";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // comboBoxSize
            // 
            this.comboBoxSize.FormattingEnabled = true;
            this.comboBoxSize.Location = new System.Drawing.Point(388, 8);
            this.comboBoxSize.Name = "comboBoxSize";
            this.comboBoxSize.Size = new System.Drawing.Size(47, 22);
            this.comboBoxSize.TabIndex = 10;
            this.toolTipMessage.SetToolTip(this.comboBoxSize, "字体大小");
            this.comboBoxSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxSize_SelectedIndexChanged);
            // 
            // comboBoxFamily
            // 
            this.comboBoxFamily.FormattingEnabled = true;
            this.comboBoxFamily.Location = new System.Drawing.Point(271, 8);
            this.comboBoxFamily.Name = "comboBoxFamily";
            this.comboBoxFamily.Size = new System.Drawing.Size(108, 22);
            this.comboBoxFamily.TabIndex = 9;
            this.toolTipMessage.SetToolTip(this.comboBoxFamily, "字体");
            this.comboBoxFamily.SelectedIndexChanged += new System.EventHandler(this.comboBoxFamily_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.labelAout);
            this.tabPage2.Controls.Add(this.labelSetupPsw);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(850, 36);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "annex";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // labelAout
            // 
            this.labelAout.AutoSize = true;
            this.labelAout.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelAout.Location = new System.Drawing.Point(69, 12);
            this.labelAout.Name = "labelAout";
            this.labelAout.Size = new System.Drawing.Size(53, 12);
            this.labelAout.TabIndex = 1;
            this.labelAout.Text = "关于我们";
            this.labelAout.Click += new System.EventHandler(this.labelAout_Click);
            // 
            // labelSetupPsw
            // 
            this.labelSetupPsw.AutoSize = true;
            this.labelSetupPsw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSetupPsw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSetupPsw.Location = new System.Drawing.Point(10, 12);
            this.labelSetupPsw.Name = "labelSetupPsw";
            this.labelSetupPsw.Size = new System.Drawing.Size(53, 12);
            this.labelSetupPsw.TabIndex = 1;
            this.labelSetupPsw.Text = "设置密码";
            this.labelSetupPsw.Click += new System.EventHandler(this.labelSetupPsw_Click);
            // 
            // groupBoxEdit
            // 
            this.groupBoxEdit.BackColor = System.Drawing.Color.White;
            this.groupBoxEdit.Controls.Add(this.panel1);
            this.groupBoxEdit.Controls.Add(this.tabControl1);
            this.groupBoxEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxEdit.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxEdit.Location = new System.Drawing.Point(250, 0);
            this.groupBoxEdit.Name = "groupBoxEdit";
            this.groupBoxEdit.Size = new System.Drawing.Size(864, 643);
            this.groupBoxEdit.TabIndex = 9;
            this.groupBoxEdit.TabStop = false;
            this.groupBoxEdit.Text = "edit";
            this.groupBoxEdit.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(858, 557);
            this.panel1.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.richTextBoxContent);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 36);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(858, 492);
            this.panel3.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxTitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(858, 36);
            this.panel2.TabIndex = 8;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTitle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTitle.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxTitle.Location = new System.Drawing.Point(0, 0);
            this.textBoxTitle.Margin = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(858, 27);
            this.textBoxTitle.TabIndex = 7;
            this.toolTipMessage.SetToolTip(this.textBoxTitle, "标题");
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelMessage);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 528);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(858, 29);
            this.panel4.TabIndex = 10;
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.LightPink;
            this.labelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMessage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMessage.Location = new System.Drawing.Point(0, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.labelMessage.Size = new System.Drawing.Size(858, 29);
            this.labelMessage.TabIndex = 6;
            this.labelMessage.Text = "message";
            this.toolTipMessage.SetToolTip(this.labelMessage, "信息框");
            // 
            // treeViewCatalog
            // 
            this.treeViewCatalog.BackColor = System.Drawing.Color.White;
            this.treeViewCatalog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCatalog.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeViewCatalog.ForeColor = System.Drawing.Color.Black;
            this.treeViewCatalog.ImageIndex = 0;
            this.treeViewCatalog.ImageList = this.imageList1;
            this.treeViewCatalog.ItemHeight = 20;
            this.treeViewCatalog.LineColor = System.Drawing.Color.DarkGray;
            this.treeViewCatalog.Location = new System.Drawing.Point(3, 3);
            this.treeViewCatalog.Name = "treeViewCatalog";
            this.treeViewCatalog.SelectedImageIndex = 0;
            this.treeViewCatalog.ShowLines = false;
            this.treeViewCatalog.Size = new System.Drawing.Size(230, 126);
            this.treeViewCatalog.TabIndex = 0;
            this.toolTipMessage.SetToolTip(this.treeViewCatalog, "目录");
            this.treeViewCatalog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewCatalog_MouseDoubleClick);
            this.treeViewCatalog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCatalog_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder2.png");
            this.imageList1.Images.SetKeyName(1, "20121008032936793_easyicon_cn_16.png");
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(10, 57);
            this.textBoxPassword.MaxLength = 20;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(170, 23);
            this.textBoxPassword.TabIndex = 0;
            this.toolTipMessage.SetToolTip(this.textBoxPassword, "请输入密码");
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(13, 43);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(244, 160);
            this.tabControl2.TabIndex = 0;
            this.toolTipMessage.SetToolTip(this.tabControl2, "目录(ctrl+W)");
            this.tabControl2.Visible = false;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.treeViewCatalog);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(236, 132);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "directory";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel6);
            this.tabPage4.Controls.Add(this.panel5);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(236, 132);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "search";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.listViewShowSearch);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 69);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(230, 62);
            this.panel6.TabIndex = 4;
            // 
            // listViewShowSearch
            // 
            this.listViewShowSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewShowSearch.Location = new System.Drawing.Point(0, 0);
            this.listViewShowSearch.Margin = new System.Windows.Forms.Padding(20, 30, 30, 20);
            this.listViewShowSearch.Name = "listViewShowSearch";
            this.listViewShowSearch.Size = new System.Drawing.Size(230, 62);
            this.listViewShowSearch.TabIndex = 3;
            this.listViewShowSearch.UseCompatibleStateImageBehavior = false;
            this.listViewShowSearch.View = System.Windows.Forms.View.List;
            this.listViewShowSearch.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewShowSearch_ItemSelectionChanged);
            this.listViewShowSearch.SelectedIndexChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.textBoxSearch);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(230, 66);
            this.panel5.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "查找 :";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(6, 29);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(530, 23);
            this.textBoxSearch.TabIndex = 1;
            this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            // 
            // groupBoxSearch
            // 
            this.groupBoxSearch.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSearch.Controls.Add(this.panelLogin);
            this.groupBoxSearch.Controls.Add(this.tabControl2);
            this.groupBoxSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxSearch.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxSearch.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSearch.Name = "groupBoxSearch";
            this.groupBoxSearch.Size = new System.Drawing.Size(250, 643);
            this.groupBoxSearch.TabIndex = 6;
            this.groupBoxSearch.TabStop = false;
            this.groupBoxSearch.Text = "Log on";
            // 
            // panelLogin
            // 
            this.panelLogin.Controls.Add(this.label2);
            this.panelLogin.Controls.Add(this.pictureBox1);
            this.panelLogin.Controls.Add(this.buttonLogin);
            this.panelLogin.Controls.Add(this.textBoxPassword);
            this.panelLogin.Location = new System.Drawing.Point(30, 212);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(200, 164);
            this.panelLogin.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(50, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "请 输 入 密 码 ";
            // 
            // contextMenuStripCatalog
            // 
            this.contextMenuStripCatalog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.展开ToolStripMenuItem,
            this.toolStripSeparator1,
            this.剪切ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.toolStripSeparator2,
            this.新建文件夹ToolStripMenuItem,
            this.toolStripSeparator3,
            this.删除ToolStripMenuItem,
            this.重命名ToolStripMenuItem});
            this.contextMenuStripCatalog.Name = "contextMenuStrip1";
            this.contextMenuStripCatalog.Size = new System.Drawing.Size(129, 176);
            // 
            // 展开ToolStripMenuItem
            // 
            this.展开ToolStripMenuItem.Name = "展开ToolStripMenuItem";
            this.展开ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.展开ToolStripMenuItem.Text = " 全部展开";
            this.展开ToolStripMenuItem.Click += new System.EventHandler(this.展开ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(125, 6);
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.剪切ToolStripMenuItem.Text = "剪切";
            this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(125, 6);
            // 
            // 新建文件夹ToolStripMenuItem
            // 
            this.新建文件夹ToolStripMenuItem.Name = "新建文件夹ToolStripMenuItem";
            this.新建文件夹ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.新建文件夹ToolStripMenuItem.Text = "新建文件";
            this.新建文件夹ToolStripMenuItem.Click += new System.EventHandler(this.新建文件ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(125, 6);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 重命名ToolStripMenuItem
            // 
            this.重命名ToolStripMenuItem.Name = "重命名ToolStripMenuItem";
            this.重命名ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.重命名ToolStripMenuItem.Text = "重命名";
            this.重命名ToolStripMenuItem.Click += new System.EventHandler(this.重命名ToolStripMenuItem_Click);
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // panelShowImage
            // 
            this.panelShowImage.Controls.Add(this.label3);
            this.panelShowImage.Controls.Add(this.pictureBox2);
            this.panelShowImage.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelShowImage.Location = new System.Drawing.Point(707, 0);
            this.panelShowImage.Name = "panelShowImage";
            this.panelShowImage.Size = new System.Drawing.Size(407, 643);
            this.panelShowImage.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkGray;
            this.label3.Location = new System.Drawing.Point(179, 497);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "吃萝卜不...";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(250, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 643);
            this.splitter1.TabIndex = 10;
            this.splitter1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::notebook.Properties.Resources._112;
            this.pictureBox2.Location = new System.Drawing.Point(265, 381);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(74, 94);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // buttonInputImage
            // 
            this.buttonInputImage.AccessibleDescription = "";
            this.buttonInputImage.BackgroundImage = global::notebook.Properties.Resources.image;
            this.buttonInputImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonInputImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInputImage.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonInputImage.Location = new System.Drawing.Point(774, 7);
            this.buttonInputImage.Name = "buttonInputImage";
            this.buttonInputImage.Size = new System.Drawing.Size(26, 26);
            this.buttonInputImage.TabIndex = 22;
            this.buttonInputImage.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonInputImage, "插入图片(ctrl+T)");
            this.buttonInputImage.UseVisualStyleBackColor = true;
            this.buttonInputImage.Click += new System.EventHandler(this.buttonInputImage_Click);
            // 
            // buttonBullets
            // 
            this.buttonBullets.AccessibleDescription = "";
            this.buttonBullets.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBullets.BackgroundImage")));
            this.buttonBullets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonBullets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBullets.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonBullets.Location = new System.Drawing.Point(739, 6);
            this.buttonBullets.Name = "buttonBullets";
            this.buttonBullets.Size = new System.Drawing.Size(26, 26);
            this.buttonBullets.TabIndex = 21;
            this.buttonBullets.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonBullets, "项目编号(ctrl+N)");
            this.buttonBullets.UseVisualStyleBackColor = true;
            this.buttonBullets.Click += new System.EventHandler(this.buttonBullets_Click);
            // 
            // buttonDecrease
            // 
            this.buttonDecrease.AccessibleDescription = "";
            this.buttonDecrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDecrease.BackgroundImage")));
            this.buttonDecrease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDecrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDecrease.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonDecrease.Location = new System.Drawing.Point(700, 6);
            this.buttonDecrease.Name = "buttonDecrease";
            this.buttonDecrease.Size = new System.Drawing.Size(26, 26);
            this.buttonDecrease.TabIndex = 20;
            this.buttonDecrease.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonDecrease, "减小制表位(ctrl+F)");
            this.buttonDecrease.UseVisualStyleBackColor = true;
            this.buttonDecrease.Click += new System.EventHandler(this.buttonDecrease_Click);
            // 
            // buttonIncrease
            // 
            this.buttonIncrease.AccessibleDescription = "";
            this.buttonIncrease.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonIncrease.BackgroundImage")));
            this.buttonIncrease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonIncrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncrease.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonIncrease.Location = new System.Drawing.Point(668, 6);
            this.buttonIncrease.Name = "buttonIncrease";
            this.buttonIncrease.Size = new System.Drawing.Size(26, 26);
            this.buttonIncrease.TabIndex = 19;
            this.buttonIncrease.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonIncrease, "增加制表位(ctrl+G)");
            this.buttonIncrease.UseVisualStyleBackColor = true;
            this.buttonIncrease.Click += new System.EventHandler(this.buttonIncrease_Click);
            // 
            // buttonRight
            // 
            this.buttonRight.AccessibleDescription = "";
            this.buttonRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRight.BackgroundImage")));
            this.buttonRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRight.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonRight.Location = new System.Drawing.Point(635, 6);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(26, 26);
            this.buttonRight.TabIndex = 18;
            this.buttonRight.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonRight, "右对齐(ctrl+R)");
            this.buttonRight.UseVisualStyleBackColor = true;
            this.buttonRight.Click += new System.EventHandler(this.buttonRight_Click);
            // 
            // buttonCenter
            // 
            this.buttonCenter.AccessibleDescription = "";
            this.buttonCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCenter.BackgroundImage")));
            this.buttonCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCenter.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCenter.Location = new System.Drawing.Point(604, 6);
            this.buttonCenter.Name = "buttonCenter";
            this.buttonCenter.Size = new System.Drawing.Size(26, 26);
            this.buttonCenter.TabIndex = 17;
            this.buttonCenter.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonCenter, "居中对齐(ctrl+H)");
            this.buttonCenter.UseVisualStyleBackColor = true;
            this.buttonCenter.Click += new System.EventHandler(this.buttonCenter_Click);
            // 
            // buttonLeft
            // 
            this.buttonLeft.AccessibleDescription = "";
            this.buttonLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLeft.BackgroundImage")));
            this.buttonLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLeft.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonLeft.Location = new System.Drawing.Point(574, 6);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(26, 26);
            this.buttonLeft.TabIndex = 16;
            this.buttonLeft.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonLeft, "左对齐(ctrl+L)");
            this.buttonLeft.UseVisualStyleBackColor = true;
            this.buttonLeft.Click += new System.EventHandler(this.buttonLeft_Click);
            // 
            // buttonUnderline
            // 
            this.buttonUnderline.AccessibleDescription = "";
            this.buttonUnderline.BackgroundImage = global::notebook.Properties.Resources.u;
            this.buttonUnderline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonUnderline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnderline.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonUnderline.Location = new System.Drawing.Point(537, 10);
            this.buttonUnderline.Name = "buttonUnderline";
            this.buttonUnderline.Size = new System.Drawing.Size(22, 22);
            this.buttonUnderline.TabIndex = 15;
            this.buttonUnderline.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonUnderline, "下划线(ctrl+U)");
            this.buttonUnderline.UseVisualStyleBackColor = true;
            this.buttonUnderline.Click += new System.EventHandler(this.buttonUnderline_Click);
            // 
            // buttonItalic
            // 
            this.buttonItalic.AccessibleDescription = "";
            this.buttonItalic.BackgroundImage = global::notebook.Properties.Resources.i;
            this.buttonItalic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonItalic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItalic.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonItalic.Location = new System.Drawing.Point(514, 7);
            this.buttonItalic.Name = "buttonItalic";
            this.buttonItalic.Size = new System.Drawing.Size(22, 26);
            this.buttonItalic.TabIndex = 14;
            this.buttonItalic.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonItalic, "斜体(ctrl+P)");
            this.buttonItalic.UseVisualStyleBackColor = true;
            this.buttonItalic.Click += new System.EventHandler(this.buttonItalic_Click);
            // 
            // buttonBold
            // 
            this.buttonBold.AccessibleDescription = "";
            this.buttonBold.BackgroundImage = global::notebook.Properties.Resources.b;
            this.buttonBold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonBold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBold.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonBold.Location = new System.Drawing.Point(489, 8);
            this.buttonBold.Name = "buttonBold";
            this.buttonBold.Size = new System.Drawing.Size(22, 22);
            this.buttonBold.TabIndex = 13;
            this.buttonBold.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonBold, "粗体(ctrl+B)");
            this.buttonBold.UseVisualStyleBackColor = true;
            this.buttonBold.Click += new System.EventHandler(this.buttonBold_Click);
            // 
            // buttonColor
            // 
            this.buttonColor.AccessibleDescription = "";
            this.buttonColor.BackgroundImage = global::notebook.Properties.Resources.input;
            this.buttonColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonColor.Location = new System.Drawing.Point(450, 7);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(25, 24);
            this.buttonColor.TabIndex = 12;
            this.buttonColor.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonColor, "字体颜色(ctrl+K)");
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // buttonFontSizeMin
            // 
            this.buttonFontSizeMin.AccessibleDescription = "";
            this.buttonFontSizeMin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFontSizeMin.BackgroundImage")));
            this.buttonFontSizeMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonFontSizeMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFontSizeMin.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonFontSizeMin.Location = new System.Drawing.Point(236, 5);
            this.buttonFontSizeMin.Name = "buttonFontSizeMin";
            this.buttonFontSizeMin.Size = new System.Drawing.Size(26, 26);
            this.buttonFontSizeMin.TabIndex = 8;
            this.buttonFontSizeMin.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonFontSizeMin, "减小字体(ctr+M)");
            this.buttonFontSizeMin.UseVisualStyleBackColor = true;
            this.buttonFontSizeMin.Click += new System.EventHandler(this.buttonFontSizeMin_Click);
            // 
            // buttonFontSizeMax
            // 
            this.buttonFontSizeMax.AccessibleDescription = "";
            this.buttonFontSizeMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFontSizeMax.BackgroundImage")));
            this.buttonFontSizeMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonFontSizeMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFontSizeMax.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonFontSizeMax.Location = new System.Drawing.Point(207, 6);
            this.buttonFontSizeMax.Name = "buttonFontSizeMax";
            this.buttonFontSizeMax.Size = new System.Drawing.Size(26, 26);
            this.buttonFontSizeMax.TabIndex = 7;
            this.buttonFontSizeMax.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonFontSizeMax, "增大字体(ctrl+Q)");
            this.buttonFontSizeMax.UseVisualStyleBackColor = true;
            this.buttonFontSizeMax.Click += new System.EventHandler(this.buttonFontSizeMax_Click);
            // 
            // buttonPaste
            // 
            this.buttonPaste.AccessibleDescription = "";
            this.buttonPaste.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPaste.BackgroundImage")));
            this.buttonPaste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPaste.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonPaste.Location = new System.Drawing.Point(161, 6);
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Size = new System.Drawing.Size(26, 26);
            this.buttonPaste.TabIndex = 6;
            this.buttonPaste.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonPaste, "粘贴(ctrl+V)");
            this.buttonPaste.UseVisualStyleBackColor = true;
            this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.AccessibleDescription = "";
            this.buttonCopy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCopy.BackgroundImage")));
            this.buttonCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopy.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCopy.Location = new System.Drawing.Point(130, 6);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(26, 26);
            this.buttonCopy.TabIndex = 5;
            this.buttonCopy.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonCopy, "复制(ctrl+C)");
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonCut
            // 
            this.buttonCut.AccessibleDescription = "";
            this.buttonCut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCut.BackgroundImage")));
            this.buttonCut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCut.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCut.Location = new System.Drawing.Point(104, 6);
            this.buttonCut.Name = "buttonCut";
            this.buttonCut.Size = new System.Drawing.Size(26, 26);
            this.buttonCut.TabIndex = 4;
            this.buttonCut.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonCut, "剪切(ctrl+X)");
            this.buttonCut.UseVisualStyleBackColor = true;
            this.buttonCut.Click += new System.EventHandler(this.buttonCut_Click);
            // 
            // buttonOpenRtf
            // 
            this.buttonOpenRtf.AccessibleDescription = "";
            this.buttonOpenRtf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonOpenRtf.BackgroundImage")));
            this.buttonOpenRtf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOpenRtf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpenRtf.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonOpenRtf.Location = new System.Drawing.Point(6, 6);
            this.buttonOpenRtf.Name = "buttonOpenRtf";
            this.buttonOpenRtf.Size = new System.Drawing.Size(26, 26);
            this.buttonOpenRtf.TabIndex = 1;
            this.buttonOpenRtf.Tag = "";
            this.toolTipMessage.SetToolTip(this.buttonOpenRtf, "打开(ctrl+O)");
            this.buttonOpenRtf.UseVisualStyleBackColor = true;
            this.buttonOpenRtf.Click += new System.EventHandler(this.buttonOpenRtf_Click);
            // 
            // buttonSaveDatebase
            // 
            this.buttonSaveDatebase.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonSaveDatebase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveDatebase.BackgroundImage")));
            this.buttonSaveDatebase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSaveDatebase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveDatebase.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonSaveDatebase.Location = new System.Drawing.Point(69, 7);
            this.buttonSaveDatebase.Name = "buttonSaveDatebase";
            this.buttonSaveDatebase.Size = new System.Drawing.Size(29, 27);
            this.buttonSaveDatebase.TabIndex = 3;
            this.toolTipMessage.SetToolTip(this.buttonSaveDatebase, "保存到数据库(ctrl+D)");
            this.buttonSaveDatebase.UseVisualStyleBackColor = false;
            this.buttonSaveDatebase.Click += new System.EventHandler(this.buttonSaveDatebase_Click);
            // 
            // buttonSaveRtf
            // 
            this.buttonSaveRtf.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonSaveRtf.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSaveRtf.BackgroundImage")));
            this.buttonSaveRtf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSaveRtf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveRtf.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonSaveRtf.Location = new System.Drawing.Point(37, 8);
            this.buttonSaveRtf.Name = "buttonSaveRtf";
            this.buttonSaveRtf.Size = new System.Drawing.Size(26, 26);
            this.buttonSaveRtf.TabIndex = 1;
            this.toolTipMessage.SetToolTip(this.buttonSaveRtf, "保存为RTF文件(ctrl+S)");
            this.buttonSaveRtf.UseVisualStyleBackColor = false;
            this.buttonSaveRtf.Click += new System.EventHandler(this.buttonSaveRtf_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(20, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 23);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLogin.BackgroundImage")));
            this.buttonLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLogin.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.buttonLogin.Location = new System.Drawing.Point(42, 105);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(97, 45);
            this.buttonLogin.TabIndex = 0;
            this.toolTipMessage.SetToolTip(this.buttonLogin, "登陆(Enter)");
            this.buttonLogin.UseVisualStyleBackColor = false;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // netbooks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 643);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelShowImage);
            this.Controls.Add(this.groupBoxEdit);
            this.Controls.Add(this.groupBoxSearch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "netbooks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "小笔记(notebooks)";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.netbooks_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBoxEdit.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBoxSearch.ResumeLayout(false);
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            this.contextMenuStripCatalog.ResumeLayout(false);
            this.panelShowImage.ResumeLayout(false);
            this.panelShowImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion 
    }
}
