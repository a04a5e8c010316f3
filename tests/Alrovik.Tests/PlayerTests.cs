/*
 * Tests of the player strip on record 5, whose sound file Fixture.PutSound writes into the shared
 * program folder. Clicks at set x positions press the strip's buttons. The results show that x=20
 * plays or resumes, 50 stops, 90 pauses, 140 goes back 15 s and 180 goes forward. The position is
 * kept within the record's segment, and the timer tick updates the time label and stops at the
 * end.
 */
using System.Threading;
using System.Windows.Forms;
using Alrovik.MCI;
using Xunit;
using static Alrovik.Tests.ProgramFolder;

namespace Alrovik.Tests
{
    /// <summary>
    /// The player strip of the main window on the sample record's segment (30 s to 150 s).
    /// </summary>
    public class PlayerTests : IClassFixture<ProgramFolder>
    {
        static FormSearch ShowAudioRecord(int fileSize)
        {
            // The file is zero bytes of the given size. 48000 is the size the record accepts, and
            // 47000 is refused.
            Fixture.PutSound(Dir, fileSize);
            FormSearch form = ShowMainWindow();
            Call(form, "DataSetTitleFarei", 5);
            Assert.True(Get<PictureBox>(form, "butPalyerC").Visible);
            return form;
        }

        static void Click(FormSearch form, int x, int y)
        {
            Call(form, "butPalyerC_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void PlaysFromTheSegmentStartAndPauses()
        {
            using (FormSearch form = ShowAudioRecord(48000))
            {
                Media player = Get<Media>(form, "_clsPlayer");
                Click(form, 20, 20);
                Assert.Equal("playing", player.Status());
                Assert.Equal(30, player.Position);
                Thread.Sleep(1100);
                Assert.Equal(31, player.Position);
                Call(form, "timerPlay_Tick", null, null);
                // The label counts from the segment start, 31 − 30 = 1 s. The length is 150 − 30 =
                // 120 s, shown as 00:02:00.
                Assert.Equal("00:00:01 / 00:02:00", Get<Label>(form, "label_Time").Text);

                // Pause holds the place; play resumes.
                Click(form, 90, 20);
                Assert.Equal("paused", player.Status());
                Thread.Sleep(1100);
                Assert.Equal(31, player.Position);
                Click(form, 20, 20);
                Assert.Equal("playing", player.Status());

                // Back 15 s stops at the segment start; stop.
                Click(form, 140, 20);
                // Going back 15 s from 31 would reach 16, so the position is held at the segment
                // start, 30.
                Assert.Equal(30, player.Position);
                Click(form, 50, 20);
                Assert.Equal("stopped", player.Status());
            }
        }

        [Fact]
        public void StopsAtTheSegmentEnd()
        {
            using (FormSearch form = ShowAudioRecord(48000))
            {
                Media player = Get<Media>(form, "_clsPlayer");
                Click(form, 20, 20);
                // Nine forward clicks from 30 would pass 150, and the position is held at 150. It
                // keeps playing until the next tick stops it.
                for (int i = 0; i < 9; i++)
                    Click(form, 180, 20);
                Assert.Equal(150, player.Position);
                Assert.Equal("playing", player.Status());
                Call(form, "timerPlay_Tick", null, null);
                Assert.Equal("stopped", player.Status());
            }
        }

        [Fact]
        public void SizeCheckRefusesAWrongFile()
        {
            using (FormSearch form = ShowAudioRecord(47000))
            {
                bool asked = false;
                Assert.Equal(new[] { "خطا: خطا در اجرای فایل صوتی." },
                    Messages<FormDVDInternet>(() => Click(form, 20, 20), get => { asked = true; get.Close(); }));
                Assert.True(asked);
                Assert.NotEqual("playing", Get<Media>(form, "_clsPlayer").Status());
            }
        }
    }
}
