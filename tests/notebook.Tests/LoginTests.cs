/*
 * Tests the login panel and the two labels that open the password and about dialogs. They check
 * which panels stay visible and what password1 holds afterward. The tests expect the stored
 * password to be 123456 at the start.
 */
using System.Windows.Forms;
using Xunit;

namespace notebook.Tests
{
    public class LoginTests
    {
        [Fact]
        public void EnterWithTheRightPasswordShowsTheCatalogAndEditor()
        {
            // With login: false the window stays on its login panel, so the password box is the
            // live input.
            using (Notebook n = new Notebook(login: false))
            {
                n.Get<TextBox>("textBoxPassword").Text = "123456";
                // Enter submits like the login button; a success hides the panel and shows the
                // catalog tabs and the edit box.
                n.Key(Keys.Enter);
                Assert.False(n.Get<Panel>("panelLogin").Visible);
                Assert.True(n.Get<TabControl>("tabControl2").Visible);
                Assert.True(n.Get<GroupBox>("groupBoxEdit").Visible);
            }
        }

        [Fact]
        public void EmptyAndWrongPasswordsAreRefused()
        {
            using (Notebook n = new Notebook(login: false))
            {
                Assert.Equal(new[] { "密码不能为空" }, Notebook.Dialogs(() => n.Click("buttonLogin"), Notebook.Ok));
                n.Get<TextBox>("textBoxPassword").Text = "12345";
                Assert.Equal(new[] { "密码错误" }, Notebook.Dialogs(() => n.Click("buttonLogin"), Notebook.Ok));
                Assert.True(n.Get<Panel>("panelLogin").Visible);
            }
        }

        [Fact]
        public void SetPasswordReplacesTheOldOne()
        {
            using (Notebook n = new Notebook())
            {
                Label setup = n.Get<Label>("labelSetupPsw");
                // The dialog's two boxes receive the old and the new password in that order. The
                // counts show that the row changed to abc rather than a new row being added.
                Assert.Equal(new[] { "设置密码" }, Notebook.Dialogs(() => Notebook.Raise(setup, "OnClick", System.EventArgs.Empty), Notebook.Type("123456", "abc")));
                Assert.Equal(1, Notebook.Count("select * from password1 where psw=@password", "abc"));
                Assert.Equal(0, Notebook.Count("select * from password1 where psw=@password", "123456"));
            }
        }

        [Fact]
        public void SetPasswordRefusesAWrongCurrentOrAnEmptyNewPassword()
        {
            using (Notebook n = new Notebook())
            {
                Label setup = n.Get<Label>("labelSetupPsw");
                // A refusal leaves the password dialog open, so it is answered again after each
                // message. Cancel finally closes it, and 123456 is still stored.
                Assert.Equal(new[] { "设置密码", "原密码错误", "设置密码", "新密码不能为空", "设置密码" }, Notebook.Dialogs(
                    () => Notebook.Raise(setup, "OnClick", System.EventArgs.Empty),
                    Notebook.Type("654321", "abc"), Notebook.Ok, Notebook.Type("123456", ""), Notebook.Ok, Notebook.Cancel));
                Assert.Equal(1, Notebook.Count("select * from password1 where psw=@password", "123456"));
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndCloses()
        {
            using (Notebook n = new Notebook())
            {
                string name = null;
                Notebook.Dialogs(() => Notebook.Raise(n.Get<Label>("labelAout"), "OnClick", System.EventArgs.Empty), f =>
                {
                    name = f.Controls["labelName"].Text;
                    // AcceptButton is the OK button, and clicking it closes the about dialog.
                    f.AcceptButton.PerformClick();
                });
                Assert.Equal("小笔记(notebooks)", name);
            }
        }
    }
}
