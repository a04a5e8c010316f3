/*
 * Drives the search window and the compare window by calling their event handlers by name, then
 * checks labels, text colours, grid columns, tree nodes and the phrase history against fixed
 * expected values. Each test opens a window with ShowMainWindow or ShowCompareWindow and disposes
 * it when its using block ends. The folder is shared through IClassFixture, so a test that changes
 * its files has to put them back. The expected counts and titles depend on the records in that
 * folder, so changing the data means changing these values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Alrovik.Tests.ProgramFolder;

namespace Alrovik.Tests
{
    /// <summary>
    /// The main window and the compare window, built and shown as Program joins them.
    /// </summary>
    public class ProgramTests : IClassFixture<ProgramFolder>
    {
        [Fact]
        public void MainWindowShowsTheFirstRecord()
        {
            using (FormSearch form = ShowMainWindow())
            {
                // On startup the counter holds the number shown here, but after a search it holds
                // the hit count (1, 2 or 0 in the tests below), so the same label carries both
                // meanings.
                Assert.Equal("7", Get<Label>(form, "labelNumberCounter").Text);
                Assert.Equal("درس اخلاق در مدرسه فیضیه", Get<Label>(form, "labeltiter").Text);
                Assert.Equal("تاریخ : 1342/03/15", Get<Label>(form, "labelTarikh").Text);
                Assert.Equal("جلد : 1 صفحه 10", Get<Label>(form, "labelJeld").Text);
                RichTextBox text = Get<RichTextBox>(form, "richTextBoxMain");
                Assert.StartsWith(" علم و اخلاق\nبسم الله", text.Text);
                // The subtitle is green and the page run coloured.
                text.Select(1, 3);
                // The text begins with a space, so Select(1, 3) starts on the subtitle's first
                // letter; SelectionColor reports a single colour only when the whole selection
                // shares it.
                Assert.Equal(ColorApp.ClrHader.ToArgb(), text.SelectionColor.ToArgb());
                // IndexOf finds the page run by its text, with its own digits, so the check does
                // not depend on how long the body is; the 4 characters cover the word before the
                // number.
                text.Select(text.Text.IndexOf("صفحه ۱۱"), 4);
                Assert.Equal(ColorApp.ClrPageNumber.ToArgb(), text.SelectionColor.ToArgb());
                // The splash form must already be disposed once the main window is shown.
                Assert.True(Program.SplashForm.IsDisposed);
                // The player picture box starts hidden.
                Assert.False(Get<PictureBox>(form, "butPalyerC").Visible);
                // The first title is drawn, as the others are.
                Assert.NotEqual(0, FirstRowInk(Get<DataGridView>(form, "dataGridView")));
            }
        }

        [Fact]
        public void SearchShowsCountsAndHits()
        {
            using (FormSearch form = ShowMainWindow())
            {
                // With two words joined by &, one record matches, and label_CuntWordIN lists each
                // word with its count in that record, in phrase order, each followed by the
                // separator.
                Get<ComboBox>(form, "textBoxW").Text = "جوانان&علم";
                // A carriage-return key press runs the same search as the button, and no message
                // is raised.
                Assert.Empty(Messages(() => Call(form, "textBoxW_KeyPress", null, new KeyPressEventArgs('\r'))));
                Assert.Equal("1", Get<Label>(form, "labelNumberCounter").Text);
                Assert.Equal("جوانان(2)، علم(3)، ", Get<Label>(form, "label_CuntWordIN").Text);
                RichTextBox text = Get<RichTextBox>(form, "richTextBoxMain");
                int first = text.Text.IndexOf("علم");
                // After the search, the caret sits on the first occurrence of علم in the shown
                // text.
                Assert.Equal(first, text.SelectionStart);
                text.Select(text.Text.IndexOf("جوانان"), 6);
                // Every searched word gets ClrWordA, not only the word the caret sits on.
                Assert.Equal(ColorApp.ClrWordA.ToArgb(), text.SelectionColor.ToArgb());

                // With the words joined by |, two records match, as against one for the & phrase
                // above.
                Get<ComboBox>(form, "textBoxW").Text = "نوروز|استقلال";
                Call(form, "butSearch_Click", null, null);
                Assert.Equal("2", Get<Label>(form, "labelNumberCounter").Text);

                // A word whose colour runs once ended the program; the grid shows titles only.
                Get<ComboBox>(form, "textBoxW").Text = "تربیت";
                Call(form, "butSearch_Click", null, null);
                Assert.Equal("تربیت(1)، ", Get<Label>(form, "label_CuntWordIN").Text);
                text.Select(text.Text.IndexOf("تربیت"), 5);
                // The single match is still coloured, even though it is the word's only
                // occurrence.
                Assert.Equal(ColorApp.ClrWordA.ToArgb(), text.SelectionColor.ToArgb());
                Assert.False(Get<DataGridView>(form, "dataGridView").Columns[0].Visible);
            }

            // Each progress window is closed by its own search, and by no collected one.
            ClsProgress one = new ClsProgress(), other = new ClsProgress();
            // Two progress windows are started, and a third ClsProgress is created but never
            // started.
            one.StartProgress();
            other.StartProgress();
            new ClsProgress();
            // The unstarted instance is collected and finalized here, and both started windows
            // must still be open afterwards.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(2, Application.OpenForms.OfType<FormProgress>().Count());
            // Stopping one instance closes only its own window.
            one.StopProgress();
            Assert.Single(Application.OpenForms.OfType<FormProgress>());
            other.StopProgress();
            Assert.Empty(Application.OpenForms.OfType<FormProgress>());
        }

        [Fact]
        public void SearchRefusals()
        {
            using (FormSearch form = ShowMainWindow())
            {
                var phrase = Get<ComboBox>(form, "textBoxW");
                phrase.Text = "ناموجود";
                // A phrase with no match gives a single message and sets the counter to 0.
                Assert.Equal(new[] { "پیام: موردی یافت نشد" }, Messages(() => Call(form, "butSearch_Click", null, null)));
                Assert.Equal("0", Get<Label>(form, "labelNumberCounter").Text);

                phrase.Text = "";
                Assert.Equal(new[] { "خطا: لطفا یک عبارت برای جستجو وارد کنید" }, Messages(() => Call(form, "butSearch_Click", null, null)));

                phrase.Text = "علم";
                // With both scope boxes cleared, a valid phrase is still refused, this time with
                // the scope message.
                Get<CheckBox>(form, "checkBox_Emam1").Checked = false;
                Get<CheckBox>(form, "checkBox_Rahbari1").Checked = false;
                Assert.Equal(new[] { "خطا: لطفا دامنه جستجو را صحیح وارد انتخاب کنید" }, Messages(() => Call(form, "butSearch_Click", null, null)));

                // One scope alone, in its year range.
                Get<CheckBox>(form, "checkBox_Rahbari1").Checked = true;
                // With only checkBox_Rahbari1 on, the search covers that scope alone and finds one
                // record, whose title is then shown.
                Call(form, "butSearch_Click", null, null);
                Assert.Equal("1", Get<Label>(form, "labelNumberCounter").Text);
                Assert.Equal("دیدار با دانشجویان", Get<Label>(form, "labeltiter").Text);
            }
        }

        [Fact]
        public void TreeDownToATitle()
        {
            using (FormSearch form = ShowMainWindow())
            {
                TreeView tree = Get<TreeView>(form, "treeView1");
                // The roots are named 2 and 3, and each root's children are year nodes named by
                // number.
                Assert.Equal(new[] { "2", "3" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Name));
                Assert.Equal(new[] { "10", "11" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));
                // Only the years that hold titles of the second root's speakers.
                Assert.Equal(new[] { "76", "77" }, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Name));
                // Path: first root, then its first year, then the first title, whose node name is
                // 100.
                TreeNode title = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("100", title.Name);

                // A left click on a title node loads that record's whole text, including its
                // source line.
                Call(form, "treeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(title, MouseButtons.Left, 1, 0, 0));
                string text = Get<RichTextBox>(form, "richTextBoxMain").Text;
                Assert.Contains("علم و اخلاق", text);
                Assert.Contains("وظیفه طلاب", text);
                Assert.Contains("صحیفه نور جلد 1 صفحه 13", text);
            }
        }

        [Fact]
        public void HistoryKeepsTheLastNinePhrases()
        {
            using (FormSearch form = ShowMainWindow())
            {
                var phrase = Get<ComboBox>(form, "textBoxW");
                // Ten searches: علم1 to علم9, then plain علم. Keeping nine entries drops علم1.
                for (int i = 1; i <= 10; i++)
                {
                    phrase.Text = "علم" + (i == 10 ? "" : i.ToString());
                    Messages(() => Call(form, "butSearch_Click", null, null));
                }
                // Searching علم5 again moves it to the front rather than adding a copy, so the
                // list stays at nine phrases: علم5, علم, 9, 8, 7, 6, 4, 3, 2, followed by an empty
                // item.
                phrase.Text = "علم5";
                Messages(() => Call(form, "butSearch_Click", null, null));
                Assert.Equal(new[] { "علم5", "علم", "علم9", "علم8", "علم7", "علم6", "علم4", "علم3", "علم2", "" },
                    phrase.Items.Cast<string>());
            }
        }

        [Fact]
        public void ScanFilesWithoutTheDatabase()
        {
            string db = Path.Combine(Dir, "Data07.Dat");
            // The database is moved aside and not deleted, so the finally block can restore it for
            // the other tests in the shared folder.
            File.Move(db, db + ".away");
            try
            {
                // Data05.Dat is deleted but never restored by this test; the assertion below
                // relies on ScanFiles creating it again.
                File.Delete(Path.Combine(Dir, "Data05.Dat"));
                // ScanFiles returns false and raises one error that names the missing database.
                Assert.Equal(new[] { "خطا: فایل \\Data07.Dat یافت نشد." }, Messages(() => Assert.False((bool)Call(typeof(Program), "ScanFiles"))));
                // Even though it refuses, ScanFiles still recreates Data05.Dat and leaves the
                // Data01 folder in place.
                Assert.True(File.Exists(Path.Combine(Dir, "Data05.Dat")));
                Assert.True(Directory.Exists(Path.Combine(Dir, "Data01")));
            }
            finally
            {
                File.Move(db + ".away", db);
            }
        }

        [Fact]
        public void CompareWindowSearchesEachPaneAndBoth()
        {
            using (FormCompare form = ShowCompareWindow())
            {
                // Each pane starts with its own counter and title: 4 and 3 here.
                Assert.Equal("4", Get<Label>(form, "labelNumberCounter1").Text);
                Assert.Equal("3", Get<Label>(form, "labelNumberCounter2").Text);
                Assert.Equal("درس اخلاق در مدرسه فیضیه", Get<Label>(form, "labeltiter1").Text);
                Assert.Equal("پیام به حجاج", Get<Label>(form, "labeltiter2").Text);
                Assert.NotEqual(0, FirstRowInk(Get<DataGridView>(form, "dataGridView1")));

                // Pane 2 alone.
                Get<ComboBox>(form, "textBoxW2").Text = "کار";
                // butSearch2_Click searches pane 2 only and leaves pane 1 as it is.
                Call(form, "butSearch2_Click", null, null);
                Assert.Equal("1", Get<Label>(form, "labelNumberCounter2").Text);
                Assert.Equal("کار(3)، ", Get<Label>(form, "label_CuntWordIN2").Text);
                // Again in pane 2, of the text it shows.
                Get<ComboBox>(form, "textBoxW2").Text = "کارگران";
                // The second pane-2 search runs within the text that pane already shows, so the
                // count is 1.
                Call(form, "butSearch2_Click", null, null);
                Assert.Equal("کارگران(1)، ", Get<Label>(form, "label_CuntWordIN2").Text);
                Assert.False(Get<DataGridView>(form, "dataGridView2").Columns[0].Visible);

                // Both at once, with the phrase of pane 1.
                Get<ComboBox>(form, "textBoxW1").Text = "علم";
                // butSearch_Click searches both panes with textBoxW1's phrase and updates both
                // counters and pane 2's title.
                Call(form, "butSearch_Click", null, null);
                Assert.Equal("2", Get<Label>(form, "labelNumberCounter1").Text);
                Assert.Equal("1", Get<Label>(form, "labelNumberCounter2").Text);
                Assert.Equal("دیدار با دانشجویان", Get<Label>(form, "labeltiter2").Text);
                Assert.Equal("علم(3)، ", Get<Label>(form, "label_CuntWordIN1").Text);
                Assert.False(Get<DataGridView>(form, "dataGridView1").Columns[0].Visible);
            }
        }

        [Fact]
        public void CompareTextMenuActsForThePaneClicked()
        {
            using (FormCompare form = ShowCompareWindow())
            {
                var menu = Get<ContextMenuStrip>(form, "contextMenuStrip1");
                var rightClick = new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0);
                // Only pane 2 has a selection, so the copy item shows whether the handler looks at
                // the box passed as sender.
                Get<RichTextBox>(form, "richTextBoxMain2").SelectAll();
                // With pane 1 as sender, which has no selection, copy is disabled even though pane
                // 2 has selected text.
                Call(form, "richTextBox1_MouseDown", Get<RichTextBox>(form, "richTextBoxMain1"), rightClick);
                Assert.False(Get<ToolStripMenuItem>(form, "toolStrip_Copy1").Enabled);
                // The menu is closed between the two right-clicks, so the second one opens it
                // again.
                menu.Close();
                Call(form, "richTextBox1_MouseDown", Get<RichTextBox>(form, "richTextBoxMain2"), rightClick);
                Assert.True(Get<ToolStripMenuItem>(form, "toolStrip_Copy1").Enabled);
                menu.Close();
            }
        }
    }
}
