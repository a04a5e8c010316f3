/*
 * Tests that open the program's dialogs and main window the way the program does. Private handlers
 * are called, and private fields read, through the reflection helpers of ProgramFolder. Because
 * ProgramFolder is a class fixture, every test here works on the one database it copied into the
 * shared program folder, so changes carry over between tests. The update test adds three texts
 * there, and the download test deletes the sound file it fetched. Web traffic goes to the
 * WebServer fixture through the default web proxy.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using ObveVik;
using Xunit;
using static Alrovik.Tests.ProgramFolder;

namespace Alrovik.Tests
{
    /// <summary>
    /// The dialogs, opened as the windows open them.
    /// </summary>
    public class DialogTests : IClassFixture<ProgramFolder>, IClassFixture<WebServer>
    {
        /// <summary>
        /// Kept only for its Port. The update test sets the default proxy back to this port after
        /// pointing it at a closed one.
        /// </summary>
        readonly WebServer _web;

        public DialogTests(WebServer web) { _web = web; }

        [Fact]
        public void NotesAppendedAndReadBack()
        {
            // The notes file starts empty. The read-back expects exactly one entry, so the first
            // click, made with nothing selected, must add nothing.
            File.WriteAllText(Path.Combine(Dir, "Data01.Dat"), "");
            using (FormSearch form = ShowMainWindow())
            {
                RichTextBox text = Get<RichTextBox>(form, "richTextBoxMain");
                Call(form, "butGotoNetePad_Click", null, null);
                // The 14 characters are exactly "علم و اخلاق دو". The entry written is a header
                // line with record 1's title, date, and volume and page, then the selection, then
                // a blank line.
                text.Select(text.Text.IndexOf("علم و اخلاق دو"), 14);
                Call(form, "butGotoNetePad_Click", null, null);
            }
            using (var notes = new FormNotPad())
            {
                // Dropping "\r" lets the check hold whether the box gives line ends as "\r\n" or
                // as "\n".
                Assert.Equal("*** درس اخلاق در مدرسه فیضیه - 1342/03/15 - صحیفه نور جلد 1 صفحه 10 الی 11\nعلم و اخلاق دو\n\n",
                    Get<TextBox>(notes, "textBoxNotes").Text.Replace("\r", ""));
                Get<TextBox>(notes, "textBoxNotes").Text = "یادداشت تازه";
                Assert.Equal(new[] { "پیام: یادداشت ها ذخیره شد" }, Messages(() => Call(notes, "butSave_Click", null, null)));
                // The file holds only the new text, so saving replaces the notes rather than
                // adding to them.
                Assert.Equal("یادداشت تازه", File.ReadAllText(Path.Combine(Dir, "Data01.Dat")));
                Call(notes, "butClear_Click", null, null);
                Assert.Equal("", File.ReadAllText(Path.Combine(Dir, "Data01.Dat")));
            }
        }

        [Fact]
        public void FullTextWithThePhraseColoured()
        {
            // 100 is the title that record 1 belongs to, so both of its sections are shown, and
            // the caption is the main title.
            using (var full = new FormShowText(100, "علم + طلاب"))
            {
                full.Show();
                RichTextBox text = Get<RichTextBox>(full, "richTextBoxMain");
                Assert.Equal("درس اخلاق در مدرسه فیضیه", full.Text);
                Assert.Contains("وظیفه طلاب\n", text.Text);
                Assert.Contains("صحیفه نور جلد 1 صفحه 13", text.Text);
                int hit = text.Text.IndexOf(" طلاب");
                // The selection takes in the space before the word. A span of mixed colours has no
                // single SelectionColor, so that space must carry the hit colour too.
                text.Select(hit, 5);
                Assert.Equal(ColorApp.ClrWordA.ToArgb(), text.SelectionColor.ToArgb());
                text.Select(text.Text.IndexOf("بسم"), 3);
                Assert.Equal(ColorApp.ClrText.ToArgb(), text.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void InfoOfARecord()
        {
            // Record 5 has the sound file DatS0001.Dat. Record 1 has none, so its info lacks the
            // audio-file line.
            using (var info = new FormInfo(new Fild(Dir, 5)))
            {
                string text = Get<TextBox>(info, "textBoxInfo").Text;
                Assert.Contains("عنوان : دیدار با دانشجویان", text);
                Assert.Contains("جلد و صفحه : بیانات رهبری", text);
                Assert.Contains("مکان : تهران", text);
                Assert.Contains("مناسبت : دیدار", text);
                Assert.Contains("DatS0001.Dat", text);
            }
            Assert.DoesNotContain("فایل صوتی", Get<TextBox>(new FormInfo(new Fild(Dir, 1)), "textBoxInfo").Text);
        }

        [Fact]
        public void FontSavedAndAppliedWithTheColours()
        {
            using (FormSearch form = ShowMainWindow())
            {
                Get<ComboBox>(form, "textBoxW").Text = "علم";
                Call(form, "butSearch_Click", null, null);
                var font = new System.Drawing.Font("DejaVu Sans", 14F, System.Drawing.FontStyle.Italic);
                // The option dialog is answered by calling its private SaveFont. The settings must
                // then hold the size and italic style, and the main text takes the font while
                // keeping the header and hit colours.
                Messages<FormOption>(() => Call(form, "butOption_Click", null, null), option => Call(option, "SaveFont", font));
                Assert.Equal(14F, new Properties.Settings().Font.Size);
                Assert.True(new Properties.Settings().Font.Italic);

                RichTextBox text = Get<RichTextBox>(form, "richTextBoxMain");
                Assert.True(text.Font.Italic);
                text.Select(text.Text.IndexOf("اخلاق"), 5);
                Assert.Equal(ColorApp.ClrHader.ToArgb(), text.SelectionColor.ToArgb());
                // Only the three letters "علم" are selected, the word the search was for.
                text.Select(text.Text.IndexOf("علم را"), 3);
                Assert.Equal(ColorApp.ClrWordA.ToArgb(), text.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void UpdateAddsTheNewTextsUpToTheNewestHeld()
        {
            using (var option = new FormOption())
            {
                // The run adds three texts, taking the title list from 7 rows to 10 and the
                // highest ids per category to 1004 and 2002.
                Assert.Equal(new[] { "پیام: 3 متن جدید به بانک اضافه شد" }, Messages(() => Call(option, "butUpdate_Click", null, null)));
                Assert.Equal(DialogResult.Yes, option.DialogResult);
            }
            var fild = new Fild(Dir);
            Assert.Equal(10, fild.TitleAll().Rows.Count);
            Assert.Equal(1004, new UpdateDb(Dir).GetMaxGuId(UpdateDb.CategoryName.Bayanat));
            Assert.Equal(2002, new UpdateDb(Dir).GetMaxGuId(UpdateDb.CategoryName.Nameha));
            // Arabic letters of the feed come in Persian.
            int newest = (int)(long)fild.TitleAga().Rows[0][0];
            Assert.Contains("تعلیم و تربیت کار بزرگی است.", new Fild(Dir, newest).Text[0]);

            // Nothing new the second time; an unreachable service says so.
            using (var option = new FormOption())
            {
                // A second run adds nothing, because the newest held ids already match the feed.
                Assert.Equal(new[] { "پیام: 0 متن جدید به بانک اضافه شد" }, Messages(() => Call(option, "butUpdate_Click", null, null)));
                // Nothing listens on port 1, so the request fails and the error message appears.
                // The finally block sets the proxy back so later tests reach the fixture.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", 1);
                try
                {
                    Assert.Equal(new[] { "خطا: ارتباط با سرویس خبر برقرار نشد" }, Messages(() => Call(option, "butUpdate_Click", null, null)));
                }
                finally
                {
                    WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", _web.Port);
                }
            }
        }

        [Fact]
        public void DownloadKeptOrRefused()
        {
            string target = Path.Combine(Dir, "ALROVIK sounds", "DatS0001.Dat");
            var record = new Fild(Dir, 5);
            // 47000 is the size the dialog expects. The file served is 48000 bytes, as the later
            // length check shows, so it is refused and not kept.
            using (var get = new FormDVDInternet(record.TextId, record.FileName, record.FileAddressWeb, 47000))
            {
                Assert.Equal(new[] { "خطا: حجم فایل دریافت شده درست نیست" }, Messages(() => Call(get, "butInternet_Click", null, null)));
                Assert.False(File.Exists(target));
            }

            // From the main window: the strip of a record whose file is missing opens the dialog,
            // the file comes from the site, and the same record plays.
            using (FormSearch form = ShowMainWindow())
            {
                Call(form, "DataSetTitleFarei", 5);
                // The timer in Messages keeps ticking inside the modal dialog's loop. That lets it
                // press the dialog's download button; no message must appear.
                Assert.Empty(Messages<FormDVDInternet>(
                    () => Call(form, "butPalyerC_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0)),
                    get => Call(get, "butInternet_Click", null, null)));
                Assert.Equal(48000, new FileInfo(target).Length);
                Assert.Equal(5, Get<Fild>(form, "_clsAlrovik").TextId);
                Assert.Equal("playing", Get<MCI.Media>(form, "_clsPlayer").Status());
                // Stopping keeps the player from running on after the form is disposed.
                Call(form, "butStop_Click");
            }
            // Deleting the file means later tests of this class, which share the folder, find no
            // sound file for record 5.
            File.Delete(target);
        }
    }
}
