/*
 * Starts the form without logging in on a fresh, unseeded database and checks its caption, that
 * the login panel shows while the edit area is hidden, and that the catalog holds only the root
 * entry.
 */
using System.Windows.Forms;
using Xunit;

namespace notebook.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnTheLoginPanelWithTheCatalogFilled()
        {
            using (Notebook n = new Notebook(login: false))
            {
                Assert.Equal("小笔记(notebooks)", n.Form.Text);
                Assert.True(n.Get<Panel>("panelLogin").Visible);
                Assert.False(n.Get<GroupBox>("groupBoxEdit").Visible);
                TreeNode root = (TreeNode)Assert.Single(n.Tree.Nodes);
                Assert.Equal("201205010000", root.Name);
                Assert.Equal("我的笔记", root.Text);
            }
        }
    }
}
