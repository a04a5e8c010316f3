/*
 * Unit tests of the data classes on the shipped sample database. The field initializer gives each
 * test its own temporary copy, and Dispose deletes it. The assembly-wide attribute stops any two
 * test classes running at once, so classes that share the program folder never overlap. Expected
 * ids, dates and pages are facts of the sample data.
 */
using System;
using System.IO;
using System.Linq;
using ObveVik;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alrovik.Tests
{
    /// <summary>
    /// The data library's work, each on a fresh copy of the shipped database.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh copy. Saves and
        /// sound files never reach another test.
        /// </summary>
        readonly string _dir = Fixture.FreshCopy();

        /// <summary>
        /// The recursive delete also removes the files the tests write, such as a.txt, copy.mp3 and
        /// z.gz.
        /// </summary>
        public void Dispose() { Directory.Delete(_dir, true); }

        static int[] Ids(System.Data.DataTable table)
        {
            // Convert.ToInt32 takes whatever numeric type the provider boxes the id as (a long
            // from SQLite), where a plain cast would throw.
            return table.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
        }

        [Fact]
        public void RecordById()
        {
            var record = new Fild(_dir, 1);
            Assert.True(record.Active);
            Assert.Equal("درس اخلاق در مدرسه فیضیه", record.TitleAsli);
            Assert.Equal("علم و اخلاق", record.TitleFarei.Single());
            Assert.Equal("1342/03/15", record.Tarikh);
            // The volume-and-page text keeps its leading space.
            Assert.Equal(" صحیفه نور جلد 1 صفحه 10 الی 11", record.JeldSafhe);
            Assert.Equal(new object[] { "امام خمینی", 100, "قم", "طلاب", "درس اخلاق" },
                new object[] { record.Goyande, record.ParentId, record.Makan, record.Mokhatab, record.Monasebat });

            // No row for the id, or no database: nothing is loaded.
            Assert.False(new Fild(_dir, 999).Active);
            // A folder with no database gives an inactive record rather than an exception.
            Assert.False(new Fild(_dir + "/missing", 1).Active);
        }

        [Fact]
        public void TitleWithAllItsSections()
        {
            // Id 0 with parent 100 loads the whole title. Its two sections run over pages 10–11
            // and 13–14, giving start pages 10 and 13 and end page 14, and TextId stays -1.
            var title = new Fild(_dir, 0, 100);
            Assert.Equal(2, title.CountRecord);
            Assert.Equal(new[] { "علم و اخلاق", "وظیفه طلاب" }, title.TitleFarei);
            Assert.Equal(new[] { 10, 13 }, title.StartpageList);
            Assert.Equal(14, title.EndPage);
            Assert.Equal(" صحیفه نور جلد 1 صفحه 13", title.JeldSafheList[1]);
            Assert.Equal(-1, title.TextId);
        }

        [Fact]
        public void TitleLists()
        {
            var fild = new Fild(_dir);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, Ids(fild.TitleAll()));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(fild.TitleEmam()));
            Assert.Equal(new[] { 7, 6, 5 }, Ids(fild.TitleAga()));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(fild.TitleOrderByJeld()));
            Assert.Equal(new[] { "2", "3" }, fild.GetTitle2(1).Select(t => t[0]));
            Assert.Equal(new[] { 100, 101 }, Ids(fild.GetTitle(10)));
            var bayanat = fild.GetBayanat(3);
            // Both values come back as long, hence the L suffixes; Equal on object arrays compares
            // boxed types too.
            Assert.Equal(new object[] { 13900301L, 1002L }, new[] { bayanat.Rows[0][0], bayanat.Rows[0][1] });
        }

        [Fact]
        public void SearchPro()
        {
            var fild = new Fild(_dir);
            // The year bounds 42–57 and 89–90 are the full ranges that MaxMinDate reports, so only
            // the phrase and the scope flags narrow results. The ids are sorted so that
            // SearchPro's row order is not tested.
            Func<string, bool, bool, int[]> search = (phrase, emam, aga) =>
                Ids(fild.SearchPro(phrase, 42, 57, emam, 89, 90, aga)).OrderBy(i => i).ToArray();

            // + & % join terms that must all match; | and * give either.
            Assert.Equal(new[] { 1 }, search("علم+جوانان", true, true));
            Assert.Equal(new[] { 1 }, search("علم&جوانان", true, true));
            Assert.Equal(new[] { 1 }, search("علم%جوانان", true, true));
            Assert.Equal(new[] { 1, 2, 4, 5 }, search("علم|نوروز", true, true));
            Assert.Equal(new[] { 1, 2, 4, 5 }, search("علم*نوروز", true, true));
            // A scope turned off leaves its speakers out; a year range bounds the dates.
            Assert.Equal(new[] { 5 }, search("علم", false, true));
            // Years 42–44 with the second scope off leave records 1 and 2, unsorted here.
            Assert.Equal(new[] { 1, 2 }, Ids(fild.SearchPro("علم", 42, 44, true, 89, 90, false)));
            Assert.Empty(search("ناموجود", true, true));
        }

        [Fact]
        public void SaveAsTextAndHtml()
        {
            var record = new Fild(_dir, 0, 100);
            string txt = Path.Combine(_dir, "a.txt"), htm = Path.Combine(_dir, "a.htm");
            // Format 1 writes plain text. The header joins speaker, the page range across both
            // sections (10 to 14) and date, and page markers use Persian digits.
            Assert.True(record.Save(txt, 1));
            string text = File.ReadAllText(txt);
            Assert.StartsWith("امام خمینی  صحیفه نور جلد 1 صفحه 10 الی 14      1342/03/15", text);
            Assert.Contains("* علم و اخلاق\r\n", text);
            Assert.Contains("( صفحه ۱۱ )", text);

            // Format 3 writes HTML from the copied template, with an anchor per section and a div
            // per page marker, and must leave no "<$$!$$>" in the output.
            Assert.True(record.Save(htm, 3));
            string html = File.ReadAllText(htm);
            Assert.Contains("<a href=\"#label1\">وظیفه طلاب</a>", html);
            Assert.Contains("<div class=\"txtpag\"> صفحه ۱۱ <br/></div>", html);
            Assert.DoesNotContain("<$$!$$>", html);
        }

        [Fact]
        public void SaveMp3()
        {
            var record = new Fild(_dir, 5);
            string target = Path.Combine(_dir, "copy.mp3");
            // With no sound file under the folder yet, copying fails and returns false.
            Assert.False(record.SaveMp3(target));

            Fixture.PutSound(_dir, 48000);
            Assert.True(record.SaveMp3(target));
            Assert.Equal(48000, new FileInfo(target).Length);
        }

        [Fact]
        public void MaxMinDateAndTitleIds()
        {
            var dates = new MaxMinDate(_dir);
            Assert.Equal(new[] { 42, 57, 89, 90 }, new[] { dates.EmamMinSale, dates.EmamMaxSale, dates.AghaMinSale, dates.AghaMaxSale });
            Assert.Equal("57/01/01", dates.EmamMaxStr);
            Assert.Equal("89/05/12", dates.AghaMinStr);

            var ids = new MaxMinIDTitel(_dir);
            Assert.Equal(new[] { 76, 77 }, new[] { ids.MinId, ids.MaxId });
        }

        [Fact]
        public void UpdateDbSaveThenGetMaxGuId()
        {
            // The description's markup is stripped, "<br/>" becomes a newline, and the Arabic yeh
            // is turned into the Persian one.
            var item = new UpdateDb(_dir)
            {
                Title = "دیدار با ورزشکاران",
                Guid = 1010,
                Categorystr = "بيانات",
                Description = "<p>ورزش براي سلامت<br/>لازم است.</p>",
                PubDate = new DateTime(2011, 10, 20)
            };
            Assert.Equal("ورزش برای سلامت\nلازم است.", item.Text);
            Assert.True(item.Save());
            // Saving the same item again returns true as well, yet the title list grows by only
            // one.
            Assert.True(item.Save());
            Assert.Equal(1010, new UpdateDb(_dir).GetMaxGuId(UpdateDb.CategoryName.Bayanat));

            // Saved once, under the year node 1390, and it joins as a whole record.
            var fild = new Fild(_dir);
            // TitleAga puts the newest first, so index 0 is the saved item.
            int id = Ids(fild.TitleAga())[0];
            Assert.Equal(4, Ids(fild.TitleAga()).Length);
            var record = new Fild(_dir, id);
            Assert.Equal("دیدار با ورزشکاران", record.TitleFarei.Single());
            // A PubDate of 2011-10-20 is stored as 1390/07/28.
            Assert.Equal("1390/07/28", record.Tarikh);
            Assert.Contains(record.ParentId.ToString(), fild.GetTitle2(77).Select(t => t[0]));
        }

        [Fact]
        public void ZipRoundTrip()
        {
            string source = Path.Combine(_dir, "Data07.Dat"), packed = Path.Combine(_dir, "z.gz"), back = Path.Combine(_dir, "back");
            var zip = new ZipUtil();
            zip.CompressFile(source, packed);
            zip.DecompressFile(packed, back);
            Assert.True(new FileInfo(packed).Length < new FileInfo(source).Length);
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(back));
            // A missing source throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => zip.CompressFile(Path.Combine(_dir, "none"), packed));
            // A file that is no gzip, or a destination that can't be written, fails the call.
            File.WriteAllText(back, "no gzip");
            Assert.ThrowsAny<Exception>(() => zip.DecompressFile(back, packed));
            // The destination here is a directory, which can't be written as a file.
            Assert.ThrowsAny<Exception>(() => zip.CompressFile(source, _dir));
        }
    }
}
