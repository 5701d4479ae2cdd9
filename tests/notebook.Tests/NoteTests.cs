/*
 * Drives the main form through the Notebook harness to check saving, overwriting, refusing,
 * loading and searching notes, plus Ctrl+S and Ctrl+O file round trips. Each test seeds a fresh
 * database with two catalog entries and one note, acts through controls, keys and answered
 * dialogs, then checks the form's message and what the database or a file holds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace notebook.Tests
{
    public class NoteTests
    {
        /// <summary>
        /// Catalog IDs: A and B are seeded as children of Root, the root entry the start test finds
        /// on a fresh database.
        /// </summary>
        const string Root = "201205010000", A = "201301010000", B = "201301010001";

        /// <summary>
        /// Rows go in before the form is built, so its catalog load already shows A and B; only B
        /// starts with a note.
        /// </summary>
        static Notebook Seeded()
        {
            return new Notebook(seed: () =>
            {
                Notebook.Row("catalog1", A, "A", Root);
                Notebook.Row("catalog1", B, "B", Root);
                Notebook.Row("content", "201301020000", "B", @"{\rtf1 note of B}");
            });
        }

        /// <summary>
        /// Reads a title's stored RTF straight from the database and returns its plain text;
        /// Rows[0] throws when the title has no note.
        /// </summary>
        static string Note(string title)
        {
            RichTextBox box = new RichTextBox();
            box.Rtf = (string)netbooks.DBAccessOperation.Query("select content from content where contentTitle=@title",
                new System.Data.OleDb.OleDbParameter("@title", System.Data.OleDb.OleDbType.VarChar, 100) { Value = title }).Tables["ds"].Rows[0][0];
            return box.Text.Trim();
        }

        [Fact]
        public void SaveStoresANewNoteForATitleInTheCatalog()
        {
            using (Notebook n = Seeded())
            {
                n.Title = "A";
                n.Editor.Text = "first words";
                n.Click("buttonSaveDatebase");
                Assert.EndsWith("标题:A 保存成功", n.Message);
                Assert.Equal("first words", Note("A"));
            }
        }

        [Fact]
        public void CtrlDOverwritesAnExistingNoteAfterOk()
        {
            using (Notebook n = Seeded())
            {
                n.Title = "B";
                n.Editor.Text = "second words";
                // Only the overwrite question is expected; answering OK lets the save go ahead.
                Assert.Equal(new[] { "标题已存在是否覆盖(修改)" }, Notebook.Dialogs(() => n.Key(Keys.Control | Keys.D), Notebook.Ok));
                Assert.Equal("修改操作 : 成功", n.Message);
                Assert.Equal("second words", Note("B"));
                // Still one row, so the overwrite replaced B's note instead of adding a second.
                Assert.Equal(1, Notebook.Count("select * from content"));
            }
        }

        [Fact]
        public void SaveRefusesAnEmptyTitleAndATitleNotInTheCatalog()
        {
            using (Notebook n = Seeded())
            {
                n.Title = "";
                Assert.Equal(new[] { "标题不能为空" }, Notebook.Dialogs(() => n.Click("buttonSaveDatebase"), Notebook.Ok));
                n.Title = "Z";
                Assert.Equal(new[] { "目录中不存在此标题，请在目录中点击右键新建." }, Notebook.Dialogs(() => n.Click("buttonSaveDatebase"), Notebook.Ok));
                // Only the seeded note remains, so neither refused save stored anything.
                Assert.Equal(1, Notebook.Count("select * from content"));
            }
        }

        [Fact]
        public void AnEntryClearedOfItsEmptyMarkerSavesAndLoadsUnderItsTitle()
        {
            using (Notebook n = Seeded())
            {
                n.DoubleClick(A);
                // The editor's click is raised before typing, as a user would click into an opened
                // entry that has no note yet.
                Notebook.Raise(n.Editor, "OnClick", EventArgs.Empty);
                n.Editor.Text = "words of A";
                n.Click("buttonSaveDatebase");
                Assert.EndsWith("保存成功", n.Message);
                // Clearing and then reopening shows the text came back from the database, not from
                // the editor.
                n.Editor.Clear();
                n.DoubleClick(A);
                Assert.Equal("words of A", n.Editor.Text.Trim());
            }
        }

        [Fact]
        public void SearchListsNotesWhoseTitleHoldsTheTextAndSelectingOneLoadsIt()
        {
            using (Notebook n = Seeded())
            {
                // Added after the form started, so it only shows up if the search reads the table
                // when its text changes.
                Notebook.Row("content", "201301020001", "AB", @"{\rtf1 note of AB}");
                ListView list = n.Get<ListView>("listViewShowSearch");
                n.Get<TextBox>("textBoxSearch").Text = "A";
                // List items are keyed by note ID; typing "A" matches the title AB but not B.
                ListViewItem item = Assert.Single(list.Items.Find("201301020001", false));
                Assert.Equal(1, list.Items.Count);
                item.Selected = true;
                Assert.Equal("AB", n.Title);
                Assert.Equal("note of AB", n.Editor.Text.Trim());
                n.Get<TextBox>("textBoxSearch").Text = "B";
                n.DoubleClick(B);
                // Deleting catalog entry B is confirmed once; the list filled for "B" still offers
                // B's note, and selecting it still loads the text.
                Notebook.Dialogs(() => n.Menu("删除ToolStripMenuItem"), Notebook.Ok);
                list.Items.Find("201301020000", false)[0].Selected = true;
                Assert.Equal("note of B", n.Editor.Text.Trim());
            }
        }

        [Fact]
        public void CtrlSSavesTheEditorAsAnRtfFile()
        {
            using (Notebook n = Seeded())
            {
                string file = Path.Combine(n.Folder, "saved.rtf");
                n.Editor.Text = "kept in a file";
                Notebook.Dialogs(() => n.Key(Keys.Control | Keys.S), Notebook.File(file));
                RichTextBox box = new RichTextBox();
                // A separate RichTextBox reads the file back, so the check does not rely on the
                // editor.
                box.LoadFile(file);
                Assert.Equal("kept in a file", box.Text.Trim());
            }
        }

        [Fact]
        public void CtrlOOpensAnRtfFileIntoTheEditor()
        {
            using (Notebook n = Seeded())
            {
                string file = Path.Combine(n.Folder, "open.rtf");
                File.WriteAllText(file, @"{\rtf1 read from a file}");
                Notebook.Dialogs(() => n.Key(Keys.Control | Keys.O), Notebook.File(file));
                Assert.Equal("read from a file", n.Editor.Text.Trim());
            }
        }
    }
}
