/*
 * Tests the catalog tree of the main window through the Notebook helper. Each test builds a fresh
 * window over a seeded database, drives menu items, dialogs and tree selection, then checks both
 * the TreeNode hierarchy and the rows left in catalog1 and content. Entries are keyed by
 * twelve-digit ids, with Root as the parent of the top-level entries.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace notebook.Tests
{
    public class CatalogTests
    {
        /// <summary>
        /// The ids double as TreeNode names, which is the key Nodes.Find searches by.
        /// </summary>
        const string Root = "201205010000", A = "201301010000", B = "201301010001", B1 = "201301010002";

        /// <summary>Root holds A and B, B holds B1, and B has a note.</summary>
        static Notebook Seeded()
        {
            // catalog1 rows give an id, a title and a parent id; the content row carries B's note
            // as RTF whose plain text is "note of B".
            return new Notebook(seed: () =>
            {
                Notebook.Row("catalog1", A, "A", Root);
                Notebook.Row("catalog1", B, "B", Root);
                Notebook.Row("catalog1", B1, "B1", B);
                Notebook.Row("content", "201301020000", "B", @"{\rtf1 note of B}");
            });
        }

        static string Titles(TreeNodeCollection nodes)
        {
            string s = "";
            // Renders one level as space-separated titles, with each node's children in
            // parentheses. For example, the root holding A and B, with B holding B1, gives "我的笔记(A
            // B(B1))".
            foreach (TreeNode node in nodes) s += node.Text + (node.Nodes.Count > 0 ? "(" + Titles(node.Nodes) + ")" : "") + " ";
            return s.Trim();
        }

        [Fact]
        public void TreeNestsEntriesUnderTheirParentsWithLeavesAsDocuments()
        {
            using (Notebook n = Seeded())
            {
                Assert.Equal("我的笔记(A B(B1))", Titles(n.Tree.Nodes));
                // ImageIndex 1 marks a leaf shown as a document; B has a child, so it keeps
                // another image.
                Assert.Equal(1, n.Tree.Nodes.Find(A, true)[0].ImageIndex);
                Assert.Equal(1, n.Tree.Nodes.Find(B1, true)[0].ImageIndex);
                Assert.NotEqual(1, n.Tree.Nodes.Find(B, true)[0].ImageIndex);
            }
        }

        [Fact]
        public void TheFirstMenuEntryExpandsAllThenCollapsesAll()
        {
            using (Notebook n = Seeded())
            {
                ToolStripMenuItem item = n.Get<ToolStripMenuItem>("展开ToolStripMenuItem");
                // The same item toggles. The first click expands every node and relabels the item;
                // the second collapses them and restores the label.
                n.Menu("展开ToolStripMenuItem");
                Assert.True(n.Tree.Nodes.Find(B, true)[0].IsExpanded);
                Assert.Equal("全部折叠", item.Text);
                n.Menu("展开ToolStripMenuItem");
                Assert.False(n.Tree.Nodes[0].IsExpanded);
                Assert.Equal("全部展开", item.Text);
            }
        }

        [Fact]
        public void NewEntryIsStoredAsAChildOfTheSelectedNode()
        {
            using (Notebook n = Seeded())
            {
                n.Select(A);
                // Answering the title dialog with A1 adds a node under the selected A and a
                // catalog1 row whose ParentID is A.
                Assert.Equal(new[] { "请输入标题" }, Notebook.Dialogs(() => n.Menu("新建文件夹ToolStripMenuItem"), Notebook.Type("A1")));
                Assert.Equal("A1", n.Tree.Nodes.Find(A, true)[0].Nodes[0].Text);
                Assert.Equal(1, Notebook.Count("select * from catalog1 where contentTitle=@title and ParentID=@id", "A1", A));
            }
        }

        [Fact]
        public void NewEntryOrRenameToATitleAlreadyInTheCatalogIsRefused()
        {
            using (Notebook n = Seeded())
            {
                n.Select(Root);
                // Titles are checked across the whole catalog, not only among siblings: B1 sits
                // under B yet still blocks a new B1 under Root.
                Assert.Equal(new[] { "请输入标题", "标题已存在" }, Notebook.Dialogs(() => n.Menu("新建文件夹ToolStripMenuItem"), Notebook.Type("B1"), Notebook.Ok));
                n.Select(A);
                Assert.Equal(new[] { "请输入标题", "标题已存在" }, Notebook.Dialogs(() => n.Menu("重命名ToolStripMenuItem"), Notebook.Type("B"), Notebook.Ok));
                // Counts of 1 show that neither refused action wrote a row.
                Assert.Equal(1, Notebook.Count("select * from catalog1 where contentTitle=@title", "B1"));
                Assert.Equal(1, Notebook.Count("select * from catalog1 where contentTitle=@title", "A"));
            }
        }

        [Fact]
        public void RenameChangesTheEntrysTitle()
        {
            using (Notebook n = Seeded())
            {
                n.Select(A);
                Notebook.Dialogs(() => n.Menu("重命名ToolStripMenuItem"), Notebook.Type("A2"));
                Assert.Equal("A2", n.Tree.Nodes.Find(A, true)[0].Text);
                Assert.Equal(1, Notebook.Count("select * from catalog1 where contentTitle=@title and CatalogID=@id", "A2", A));
                Assert.Equal("重命名成功", n.Message);
                n.Select(B);
                Notebook.Dialogs(() => n.Menu("重命名ToolStripMenuItem"), Notebook.Type("B2"));
                // After B becomes B2 its note still opens, so a rename keeps the link between the
                // entry and its note.
                n.DoubleClick(B);
                Assert.Equal("note of B", n.Editor.Text.Trim());
            }
        }

        [Fact]
        public void DeleteRemovesTheEntryItsDescendantsAndItsNote()
        {
            using (Notebook n = Seeded())
            {
                n.Select(B);
                Assert.Equal(new[] { "您确定要删除吗?" }, Notebook.Dialogs(() => n.Menu("删除ToolStripMenuItem"), Notebook.Ok));
                Assert.Equal("我的笔记(A)", Titles(n.Tree.Nodes));
                // Two rows remain, Root and A, so B1 went with B, and B's note was removed as
                // well.
                Assert.Equal(2, Notebook.Count("select * from catalog1"));
                Assert.Equal(0, Notebook.Count("select * from content"));
            }
        }

        [Fact]
        public void TheRootCannotBeDeletedOrCut()
        {
            using (Notebook n = Seeded())
            {
                n.Select(Root);
                // Root is refused for both delete and cut. The count of 4, Root plus three seeded
                // rows, shows that nothing changed.
                Assert.Equal(new[] { "您选择的内容不能删除" }, Notebook.Dialogs(() => n.Menu("删除ToolStripMenuItem"), Notebook.Ok));
                Assert.Equal(new[] { "您选择的内容不能剪切" }, Notebook.Dialogs(() => n.Menu("剪切ToolStripMenuItem"), Notebook.Ok));
                Assert.Equal(4, Notebook.Count("select * from catalog1"));
            }
        }

        [Fact]
        public void CutThenPasteMovesTheSubtreeButNotOntoItself()
        {
            using (Notebook n = Seeded())
            {
                n.Select(B);
                n.Menu("剪切ToolStripMenuItem");
                // Pasting onto the cut node itself or onto its descendant B1 is refused; only A,
                // outside the subtree, accepts it, and B1 moves along.
                Assert.Equal(new[] { "粘贴无效" }, Notebook.Dialogs(() => n.Menu("粘贴ToolStripMenuItem"), Notebook.Ok));
                n.Select(B1);
                Assert.Equal(new[] { "粘贴无效" }, Notebook.Dialogs(() => n.Menu("粘贴ToolStripMenuItem"), Notebook.Ok));
                n.Select(A);
                n.Menu("粘贴ToolStripMenuItem");
                Assert.Equal("剪切成功", n.Message);
                Assert.Equal("我的笔记(A(B(B1)))", Titles(n.Tree.Nodes));
            }
        }

        [Fact]
        public void RefreshShowsEntriesStoredSince()
        {
            using (Notebook n = Seeded())
            {
                // The row is written straight to the database after the window has loaded, so only
                // the refresh item can make C appear.
                Notebook.Row("catalog1", "201301010003", "C", Root);
                n.Select(A);
                n.Menu("刷新ToolStripMenuItem");
                Assert.Equal("我的笔记(A B(B1) C)", Titles(n.Tree.Nodes));
            }
        }

        [Fact]
        public void DoubleClickLoadsTheNoteOrMarksAnEntryWithoutOne()
        {
            using (Notebook n = Seeded())
            {
                n.DoubleClick(B);
                Assert.Equal("B", n.Title);
                Assert.Equal("note of B", n.Editor.Text.Trim());
                n.DoubleClick(A);
                // An entry without a note gets the marker appended to its title and an empty
                // editor; clicking the editor drops the marker again.
                Assert.Equal("A  (内容为空)", n.Title);
                Assert.Equal("", n.Editor.Text);
                Notebook.Raise(n.Editor, "OnClick", EventArgs.Empty);
                Assert.Equal("A", n.Title);
            }
        }
    }
}
