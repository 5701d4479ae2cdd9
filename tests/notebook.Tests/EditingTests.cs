/*
 * Tests the editor's toolbar buttons, font boxes and Ctrl shortcuts on a logged-in window that has
 * "hello world" typed and "hello" selected. Each test checks the RichTextBox selection properties
 * after a click or key press, and the dialogs that a refused action or the colour picker raises.
 * WindowsFact skips the tests that need indent, bullet or picture support when running on Mono.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace notebook.Tests
{
    /// <summary>
    /// Mono's RichTextBox keeps no indent, bullet or picture, and its clipboard holds no image:
    /// a test of those runs on Windows only.
    /// </summary>
    public sealed class WindowsFactAttribute : FactAttribute
    {
        public WindowsFactAttribute()
        {
            // The Mono runtime exposes the type Mono.Runtime, so finding it marks a Mono run;
            // setting Skip makes xUnit report the test as skipped instead of running it.
            if (System.Type.GetType("Mono.Runtime") != null) Skip = "Mono's RichTextBox keeps no indent, bullet or picture";
        }
    }

    public class EditingTests
    {
        /// <summary>Logged in, with "hello world" in the editor and "hello" selected.</summary>
        static Notebook Written()
        {
            Notebook n = new Notebook();
            n.Editor.Text = "hello world";
            n.Editor.Select(0, 5);
            return n;
        }

        [Fact]
        public void CutCopyAndPasteWorkOnTheSelection()
        {
            using (Notebook n = Written())
            {
                n.Click("buttonCopy");
                // Position 11 is just past "world", so the paste appends; TrimEnd ignores any
                // trailing whitespace in Text.
                n.Editor.Select(11, 0);
                n.Click("buttonPaste");
                Assert.Equal("hello worldhello", n.Editor.Text.TrimEnd());
                // Six characters take "hello " together with its space, which leaves "worldhello".
                n.Editor.Select(0, 6);
                n.Click("buttonCut");
                Assert.Equal("worldhello", n.Editor.Text.TrimEnd());
            }
        }

        [Fact]
        public void CopyCutAndFontSizeRefuseAnEmptySelection()
        {
            using (Notebook n = Written())
            {
                // A zero-length selection is refused by copy, cut and Ctrl+M, each with its own
                // message, and the text stays unchanged.
                n.Editor.Select(5, 0);
                Assert.Equal(new[] { "请选择需要复制的内容" }, Notebook.Dialogs(() => n.Click("buttonCopy"), Notebook.Ok));
                Assert.Equal(new[] { "请选择需要剪切的内容" }, Notebook.Dialogs(() => n.Click("buttonCut"), Notebook.Ok));
                Assert.Equal(new[] { "请选择需要减小字体的内容" }, Notebook.Dialogs(() => n.Key(Keys.Control | Keys.M), Notebook.Ok));
                // Select(5, 1) covers only the space, yet Ctrl+Q is still refused, so a
                // whitespace-only selection counts as empty here.
                n.Editor.Select(5, 1);
                Assert.Equal(new[] { "请选择需要增大字体的内容" }, Notebook.Dialogs(() => n.Key(Keys.Control | Keys.Q), Notebook.Ok));
                Assert.Equal("hello world", n.Editor.Text);
            }
        }

        [Fact]
        public void CtrlQEnlargesAndCtrlMShrinksTheSelection()
        {
            using (Notebook n = Written())
            {
                float size = n.Editor.SelectionFont.Size;
                n.Key(Keys.Control | Keys.Q);
                // Each key moves the size by one point: +1, then -1 twice, which ends one point
                // below the start.
                Assert.Equal(size + 1, n.Editor.SelectionFont.Size);
                n.Key(Keys.Control | Keys.M);
                n.Key(Keys.Control | Keys.M);
                Assert.Equal(size - 1, n.Editor.SelectionFont.Size);
                // Characters 3 to 7 span the shrunk "hello" and the default-size " world".
                // Enlarging such a mixed range starts from the control's base font size, plus one.
                n.Editor.Select(3, 5);
                n.Key(Keys.Control | Keys.Q);
                Assert.Equal(n.Editor.Font.Size + 1, n.Editor.SelectionFont.Size);
            }
        }

        /// <summary>
        /// Ctrl+M and Ctrl+H would reach the editor as a carriage return and a backspace, which
        /// replace or delete the selection, unless their key press is suppressed.
        /// </summary>
        [Fact]
        public void CtrlMAndCtrlHKeepTheSelectedText()
        {
            using (Notebook n = Written())
            {
                float size = n.Editor.SelectionFont.Size;
                Assert.True(n.Key(Keys.Control | Keys.M).SuppressKeyPress);
                Assert.Equal(size - 1, n.Editor.SelectionFont.Size);
                Assert.True(n.Key(Keys.Control | Keys.H).SuppressKeyPress);
                Assert.Equal(HorizontalAlignment.Center, n.Editor.SelectionAlignment);
                Assert.Equal("hello", n.Editor.SelectedText);
            }
        }

        [Fact]
        public void SizeAndFamilyBoxesSetTheSelectionsFont()
        {
            using (Notebook n = Written())
            {
                ComboBox family = n.Get<ComboBox>("comboBoxFamily");
                // Index 3 of the size box gives 12 points.
                n.Get<ComboBox>("comboBoxSize").SelectedIndex = 3;
                Assert.Equal(12, n.Editor.SelectionFont.Size);
                family.SelectedIndex = 1;
                Assert.Equal(family.Items[1], n.Editor.SelectionFont.Name);
                // This range mixes the new family with the default one, and setting a family on it
                // still raises no dialog.
                n.Editor.Select(3, 5);
                Assert.Empty(Notebook.Dialogs(() => family.SelectedIndex = 2));
                Assert.Equal(family.Items[2], n.Editor.SelectionFont.Name);
            }
        }

        [Fact]
        public void CtrlKColoursTheSelection()
        {
            using (Notebook n = Written())
            {
                // The handler reaches the ColorDialog behind the shown window through its field
                // named owner, picks red and confirms.
                Notebook.Dialogs(() => n.Key(Keys.Control | Keys.K), f =>
                {
                    ((ColorDialog)Notebook.Field(f, "owner")).Color = Color.Red;
                    Notebook.Ok(f);
                });
                // ToArgb compares only the colour values, because Color equality also compares
                // names.
                Assert.Equal(Color.Red.ToArgb(), n.Editor.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void CtrlBPUToggleBoldItalicAndUnderline()
        {
            using (Notebook n = Written())
            {
                n.Key(Keys.Control | Keys.B);
                Assert.True(n.Editor.SelectionFont.Bold);
                n.Editor.Select(3, 5);
                // On a selection whose fonts differ, Ctrl+B raises no dialog and clears bold
                // rather than setting it.
                Assert.Empty(Notebook.Dialogs(() => n.Key(Keys.Control | Keys.B)));
                Assert.False(n.Editor.SelectionFont.Bold);
                n.Key(Keys.Control | Keys.P);
                Assert.True(n.Editor.SelectionFont.Italic);
                n.Key(Keys.Control | Keys.U);
                // A Style of Underline alone shows that Ctrl+U replaces the italic set just
                // before, rather than adding to it.
                Assert.Equal(FontStyle.Underline, n.Editor.SelectionFont.Style);
            }
        }

        [Fact]
        public void CtrlRHLAlignAsTheirTooltipsSay()
        {
            using (Notebook n = Written())
            {
                ToolTip tips = n.Get<ToolTip>("toolTipMessage");
                n.Key(Keys.Control | Keys.R);
                Assert.Equal(HorizontalAlignment.Right, n.Editor.SelectionAlignment);
                // The tooltip texts name the same shortcuts that the keys trigger.
                Assert.Equal("右对齐(ctrl+R)", tips.GetToolTip(n.Get<Button>("buttonRight")));
                n.Key(Keys.Control | Keys.H);
                Assert.Equal(HorizontalAlignment.Center, n.Editor.SelectionAlignment);
                n.Key(Keys.Control | Keys.L);
                Assert.Equal(HorizontalAlignment.Left, n.Editor.SelectionAlignment);
                Assert.Equal("左对齐(ctrl+L)", tips.GetToolTip(n.Get<Button>("buttonLeft")));
            }
        }

        [WindowsFact]
        public void CtrlGAndCtrlFMoveTheIndentAndCtrlNFlipsBullets()
        {
            using (Notebook n = Written())
            {
                n.Key(Keys.Control | Keys.G);
                // One Ctrl+G step indents by 2, and Ctrl+F takes it back to 0.
                Assert.Equal(2, n.Editor.SelectionIndent);
                n.Key(Keys.Control | Keys.F);
                Assert.Equal(0, n.Editor.SelectionIndent);
                n.Key(Keys.Control | Keys.N);
                Assert.True(n.Editor.SelectionBullet);
                n.Key(Keys.Control | Keys.N);
                Assert.False(n.Editor.SelectionBullet);
            }
        }

        [WindowsFact]
        public void CtrlTInsertsAPicture()
        {
            using (Notebook n = Written())
            {
                string file = Path.Combine(n.Folder, "picture.bmp");
                // A 3 by 2 bitmap saved in the test's folder is the file the dialog answer picks.
                new Bitmap(3, 2).Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
                Notebook.Dialogs(() => n.Key(Keys.Control | Keys.T), Notebook.File(file));
                // An inserted picture shows up as a \pict group in the RTF.
                Assert.Contains(@"\pict", n.Editor.Rtf);
            }
        }

        [Fact]
        public void CtrlWAndCtrlEFlipTheTabsAndTheSearchTabWidensTheLeftPane()
        {
            using (Notebook n = Written())
            {
                TabControl left = n.Get<TabControl>("tabControl2"), edit = n.Get<TabControl>("tabControl1");
                GroupBox pane = n.Get<GroupBox>("groupBoxSearch");
                n.Key(Keys.Control | Keys.W);
                n.Key(Keys.Control | Keys.W);
                // Two Ctrl+W presses land on tab 1, so each press flips between the two tabs. On
                // the search tab the pane takes half the window width, and back on tab 0 it
                // returns to 250.
                Assert.Equal(1, left.SelectedIndex);
                Assert.Equal(n.Form.Size.Width / 2, pane.Width);
                n.Key(Keys.Control | Keys.W);
                Assert.Equal(0, left.SelectedIndex);
                Assert.Equal(250, pane.Width);
                n.Key(Keys.Control | Keys.E);
                n.Key(Keys.Control | Keys.E);
                // Ctrl+E flips the editor's tabs in the same way.
                Assert.Equal(1, edit.SelectedIndex);
            }
        }
    }
}
