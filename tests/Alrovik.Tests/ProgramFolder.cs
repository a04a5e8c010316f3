using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Alrovik.Tests
{
    /// <summary>
    /// The program's folder is Application.StartupPath, the test host's: each test class lays a
    /// fresh database and template there and takes away all it left at the end.
    /// </summary>
    public class ProgramFolder : IDisposable
    {
        static readonly string[] Made = { "Data07.Dat", "Data00.Dat", "Data01.Dat", "Data02.Dat", "Data03.Dat", "Data04.Dat", "Data05.Dat", "Data06.Dat" };

        public static string Dir
        {
            get { return Application.StartupPath; }
        }

        public ProgramFolder()
        {
            Dispose();
            File.Copy(Path.Combine(Fixture.Bin, "Data07.Dat"), Path.Combine(Dir, "Data07.Dat"));
            Directory.CreateDirectory(Path.Combine(Dir, "Data02"));
            File.Copy(Path.Combine(Fixture.Bin, "Data02", "Data01.Dat"), Path.Combine(Dir, "Data02", "Data01.Dat"));
            Assert.True((bool)Call(typeof(Program), "ScanFiles"));
        }

        public void Dispose()
        {
            foreach (string file in Made)
                File.Delete(Path.Combine(Dir, file));
            foreach (string dir in new[] { "Data01", "Data02", "ALROVIK sounds" })
                if (Directory.Exists(Path.Combine(Dir, dir)))
                    Directory.Delete(Path.Combine(Dir, dir), true);
        }

        static class Assert
        {
            public static void True(bool value) { if (!value) throw new InvalidOperationException("ScanFiles failed"); }
        }

        /// <summary>
        /// Calls a private method of the program, on an instance or (given a type) a static one.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            return method.Invoke(target is Type ? null : target, args);
        }

        /// <summary>
        /// A private field of a form: its controls and state.
        /// </summary>
        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Runs the action and closes each message window (FormMess) it shows, returning their
        /// captions and texts as "caption: text"; each other dialog of type T it opens is handed
        /// once to answer.
        /// </summary>
        public static List<string> Messages<T>(Action action, Action<T> answer) where T : Form
        {
            var seen = new List<string>();
            var answered = new List<T>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (FormMess mess in Application.OpenForms.OfType<FormMess>().ToList())
                    {
                        seen.Add(mess.Text + ": " + mess.Controls.OfType<Label>().First().Text);
                        mess.Close();
                    }
                    foreach (T dialog in Application.OpenForms.OfType<T>().Where(d => d.Visible && !answered.Contains(d)).ToList())
                    {
                        answered.Add(dialog);
                        answer(dialog);
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        public static List<string> Messages(Action action)
        {
            return Messages<FormMess>(action, d => { });
        }

        /// <summary>
        /// The splash that Program shows, then the main window built and shown as Program does it.
        /// </summary>
        public static FormSearch ShowMainWindow()
        {
            Program.SplashForm = new FormSplash();
            Program.SplashForm.Show();
            var form = new FormSearch();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// How many pixels of the grid's first row, as drawn, are neither the row's background, the grid's nor its lines.
        /// </summary>
        public static int FirstRowInk(DataGridView grid)
        {
            using (var image = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(image, new Rectangle(Point.Empty, grid.Size));
                Rectangle row = grid.GetRowDisplayRectangle(0, true);
                Color back = image.GetPixel(row.Left + 2, row.Top + 2);
                int ink = 0;
                for (int x = row.Left; x < row.Right; x++)
                    for (int y = row.Top; y < row.Bottom; y++)
                    {
                        int argb = image.GetPixel(x, y).ToArgb();
                        if (argb != back.ToArgb() && argb != grid.GridColor.ToArgb() && argb != grid.BackgroundColor.ToArgb()) ink++;
                    }
                return ink;
            }
        }

        /// <summary>
        /// The compare window, built and shown as the main window opens it.
        /// </summary>
        public static FormCompare ShowCompareWindow()
        {
            Program.SplashForm = new FormSplash();
            var form = new FormCompare(FormWindowState.Normal);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
