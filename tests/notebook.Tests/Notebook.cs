using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using netbooks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace notebook.Tests
{
    /// <summary>
    /// The main form on a fresh database, shown, reached through its own controls and the
    /// handlers the designer wires to them.
    /// </summary>
    public sealed class Notebook : IDisposable
    {
        public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly netbooks.netbooks Form;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        /// <summary>Makes a fresh database, runs seed on it, then starts the form.</summary>
        public Notebook(bool login = true, Action seed = null)
        {
            Directory.CreateDirectory(Folder);
            DBAccessOperation.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Folder, "notebook.mdb");
            if (seed != null) seed();
            Form = new netbooks.netbooks();
            Form.Show();
            if (login)
            {
                Get<TextBox>("textBoxPassword").Text = "123456";
                Click("buttonLogin");
            }
        }

        public T Get<T>(string name) { return (T)Field(Form, name); }

        public static object Field(object o, string name)
        {
            Type type = o.GetType();
            while (type.GetField(name, Any) == null) type = type.BaseType;
            return type.GetField(name, Any).GetValue(o);
        }

        /// <summary>Raises a control's event through its protected On... method.</summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public void Click(string name) { Get<IButtonControl>(name).PerformClick(); }

        public void Menu(string name) { Get<ToolStripMenuItem>(name).PerformClick(); }

        /// <summary>A key pressed on the form (KeyPreview is on); returns its event, as the handler left it.</summary>
        public KeyEventArgs Key(Keys keys)
        {
            KeyEventArgs e = new KeyEventArgs(keys);
            Raise(Form, "OnKeyDown", e);
            return e;
        }

        public TreeView Tree { get { return Get<TreeView>("treeViewCatalog"); } }
        public RichTextBox Editor { get { return Get<RichTextBox>("richTextBoxContent"); } }
        public string Title { get { return Get<TextBox>("textBoxTitle").Text; } set { Get<TextBox>("textBoxTitle").Text = value; } }
        public string Message { get { return Get<Label>("labelMessage").Text; } }

        public void Select(string catalogID) { Tree.SelectedNode = Tree.Nodes.Find(catalogID, true).Single(); }

        /// <summary>Selects a catalog entry and double-clicks it.</summary>
        public void DoubleClick(string catalogID)
        {
            Select(catalogID);
            Raise(Tree, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        /// <summary>
        /// Runs act and hands each modal dialog it opens, in turn, to the next answer. Returns
        /// what each dialog said: a message box's text, another form's caption.
        /// </summary>
        public static List<string> Dialogs(Action act, params Action<Form>[] answers)
        {
            List<string> said = new List<string>();
            Form last = null;
            Exception failed = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || dialog == last) return;
                last = dialog;
                FieldInfo text = dialog.GetType().GetField("msgbox_text", Any);
                said.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                // Answered from the message loop, so that a dialog the answer opens is seen too.
                // A dialog past the answers given is cancelled, and the count below fails.
                Action<Form> answer = said.Count <= answers.Length ? answers[said.Count - 1] : Cancel;
                dialog.BeginInvoke((MethodInvoker)delegate
                {
                    try { answer(dialog); }
                    catch (Exception e) { failed = e; Cancel(dialog); }
                });
            };
            timer.Start();
            act();
            timer.Stop();
            if (failed != null) throw failed;
            Assert.Equal(answers.Length, said.Count);
            return said;
        }

        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Cancel = f => f.DialogResult = DialogResult.Cancel;

        /// <summary>Fills the dialog's text boxes in order and presses its accept button.</summary>
        public static Action<Form> Type(params string[] texts)
        {
            return f =>
            {
                TextBox[] boxes = f.Controls.OfType<TextBox>().OrderBy(b => b.TabIndex).ToArray();
                for (int i = 0; i < texts.Length; i++) boxes[i].Text = texts[i];
                f.AcceptButton.PerformClick();
            };
        }

        /// <summary>Types a path into a file dialog and presses its open or save button.</summary>
        public static Action<Form> File(string path)
        {
            return f =>
            {
                object dialog = Field(f, "owner");
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            };
        }

        /// <summary>Stores a catalog entry or a note, as the form's own SQL does.</summary>
        public static void Row(string table, params string[] values)
        {
            DBAccessOperation.AddEditDelete("insert into " + table + " values (@a,@b,@c)", Parms(values));
        }

        public static int Count(string sql, params string[] values)
        {
            return DBAccessOperation.Query(sql, Parms(values)).Tables["ds"].Rows.Count;
        }

        static OleDbParameter[] Parms(string[] values)
        {
            return values.Select(v => new OleDbParameter("@value", OleDbType.VarChar, 100) { Value = v }).ToArray();
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
