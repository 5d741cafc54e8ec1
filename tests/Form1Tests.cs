/*
 * Tests drive Form1 only through its named controls, its message boxes and the files it writes.
 * Each test gets a fresh temporary root with app and Game folders, and the current directory is
 * set to app so the form's ..\Game\ path lands in the temporary Game folder. ClickAndAnswer
 * presses a button while a Windows Forms timer answers the boxes that open, and tests check the
 * returned captions, the lines of cl.ini and Settings.Default. Settings.Default is one shared
 * store, so values saved by one test are still there when the next test reads them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FIFA_13_Demo_Tweaker.Properties;
using Xunit;

// Mono's Windows Forms works from one thread only.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FIFA_13_Demo_Tweaker.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so every test gets its
    /// own root.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The Guid in N format is 32 hex digits with no hyphens, so roots from different runs do
        /// not collide.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "tweaker-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before the constructor changes the current directory, so Dispose can put it back.
        /// </summary>
        readonly string startDirectory = Environment.CurrentDirectory;
        readonly string gameFolder;
        readonly string clIni;

        public Form1Tests()
        {
            gameFolder = Path.Combine(root, "Game");
            clIni = Path.Combine(gameFolder, "cl.ini");
            // The Game folder exists from the start so saves succeed; tests that need a failure
            // delete it.
            Directory.CreateDirectory(Path.Combine(root, "app"));
            Directory.CreateDirectory(gameFolder);
            // The form finds ..\Game\ from the current directory, as when a user starts it.
            Environment.CurrentDirectory = Path.Combine(root, "app");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = startDirectory;
            // Deleting recursively also removes cl.ini, a copied executable and game-started.txt.
            Directory.Delete(root, true);
        }

        static T Control<T>(Form form, string name) where T : Control
        {
            // Find with true searches nested containers too; the [0] throws if no control has that
            // name, and the cast throws if its type differs.
            return (T)form.Controls.Find(name, true)[0];
        }

        static Form1 ShownForm()
        {
            Form1 form = new Form1();
            // Shown because PerformClick does nothing on a button that cannot be selected, and
            // controls on a form never shown are not visible.
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks the button and answers each message box that it opens, on this thread or another:
        /// the first with the given answer, any later one with OK. Returns their captions, or ""
        /// when none opened within the timeout.
        /// </summary>
        static string ClickAndAnswer(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            // Holds the boxes already handled, so each box is answered once and the captions come
            // back in opening order.
            List<Form> answered = new List<Form>();
            // This timer ticks on the message loop, and a modal box runs its own loop, so ticks
            // still fire while PerformClick is blocked inside the box.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Any open form other than Form1 that has not been answered yet is taken to be a
                // message box.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => !(open is Form1) && !answered.Contains(open));
                if (box != null)
                {
                    answered.Add(box);
                    // Setting DialogResult closes a modal form; a Question followed by an Error
                    // gets the given answer and then OK.
                    box.DialogResult = answered.Count == 1 ? answer : DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                Control<Button>(form, button).PerformClick();
                Stopwatch waited = Stopwatch.StartNew();
                // Pumps messages for up to 5 seconds in case no box opened during the click; the
                // loop ends at the first answered box.
                while (answered.Count == 0 && waited.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            finally
            {
                // Stopped in finally so a click that throws cannot leave the timer answering boxes
                // in later tests.
                timer.Stop();
                timer.Dispose();
            }
            // Two boxes give "Question Error"; no box gives an empty string.
            return string.Join(" ", answered.Select(box => box.Text));
        }

        [Fact]
        public void StoredSettingsComeBackIntoTheControls()
        {
            // In the form these show as a checked skipIntro, dif3 selected, 12 and German.
            Settings.Default.SKIP_BOOTFLOW = 1;
            Settings.Default.DIFFICULTY = 3;
            Settings.Default.HALF_LENGTH = 12;
            Settings.Default.LANGUAGE = "ger,de";
            // The form is never shown, so the controls are filled when it is built.
            using (Form1 form = new Form1())
            {
                Assert.True(Control<CheckBox>(form, "skipIntro").Checked);
                Assert.True(Control<RadioButton>(form, "dif3").Checked);
                Assert.Equal("12", Control<TextBox>(form, "halftimeLength").Text);
                Assert.Equal("German", Control<ComboBox>(form, "language").Text);
            }
        }

        [Fact]
        public void SaveWritesTheChoicesIntoClIniAndSettings()
        {
            using (Form1 form = ShownForm())
            {
                Control<RadioButton>(form, "dif2").Checked = true;
                Control<RadioButton>(form, "weather1").Checked = true;
                Control<CheckBox>(form, "arenaEnabled").Checked = true;
                Control<TextBox>(form, "halftimeLength").Text = "7";
                Control<ComboBox>(form, "language").Text = "Polish";

                // Exactly one box must open, and it must be the Information box.
                Assert.Equal("Information", ClickAndAnswer(form, "saveButton"));
            }
            string[] lines = File.ReadAllLines(clIni);
            Assert.Contains("WEATHER_TYPE=1", lines);
            // Checking arenaEnabled comes back as this line.
            Assert.Contains("BOOT_TO_MENU=1", lines);
            Assert.Contains("DEFAULT_DIFFICULTY_LEVEL=2", lines);
            // dif2 is written under both keys.
            Assert.Contains("DIFFICULTY=2", lines);
            Assert.Contains("HALF_LENGTH=7", lines);
            // This key is written with spaces around the equals sign, and Contains compares whole
            // lines.
            Assert.Contains("DEFAULT_LANGUAGE = pol,pl", lines);
            Assert.Equal(2, Settings.Default.DIFFICULTY);
            Assert.Equal(7, Settings.Default.HALF_LENGTH);
            Assert.Equal("pol,pl", Settings.Default.LANGUAGE);

            // Without a Game folder beside the start folder, the save reports an error and keeps the stored settings.
            Directory.Delete(gameFolder, true);
            using (Form1 form = ShownForm())
            {
                Control<TextBox>(form, "halftimeLength").Text = "8";
                Assert.Equal("Error", ClickAndAnswer(form, "saveButton"));
            }
            // Still 7 from the first save, so the failed save did not change the stored settings.
            Assert.Equal(7, Settings.Default.HALF_LENGTH);
        }

        [Fact]
        public void SaveRejectsAnInvalidHalfLength()
        {
            using (Form1 form = ShownForm())
            {
                // Empty text, 0, 46 and a non-number are each rejected; cl.ini is never created,
                // because the Game folder starts empty.
                foreach (string length in new[] { "", "0", "46", "abc" })
                {
                    Control<TextBox>(form, "halftimeLength").Text = length;
                    Assert.Equal("Error", ClickAndAnswer(form, "saveButton"));
                    // The length is the failure message, so a failing case names its input.
                    Assert.False(File.Exists(clIni), length);
                }
            }
        }

        [Fact]
        public void DefaultSettingsAskFirstThenWriteAndShowTheDefaults()
        {
            using (Form1 form = ShownForm())
            {
                Control<RadioButton>(form, "dif4").Checked = true;
                Control<TextBox>(form, "halftimeLength").Text = "20";
                Control<CheckBox>(form, "skipIntro").Checked = true;

                // Answering No writes nothing.
                Assert.Equal("Question", ClickAndAnswer(form, "button1", DialogResult.No));
                Assert.False(File.Exists(clIni));

                // Without a Game folder, Yes reports an error and leaves the controls as they were.
                Directory.Delete(gameFolder, true);
                Assert.Equal("Question Error", ClickAndAnswer(form, "button1", DialogResult.Yes));
                Assert.True(Control<RadioButton>(form, "dif4").Checked);
                Assert.Equal("20", Control<TextBox>(form, "halftimeLength").Text);
                Directory.CreateDirectory(gameFolder);

                // With the folder back, Yes writes cl.ini and then confirms.
                Assert.Equal("Question Information", ClickAndAnswer(form, "button1", DialogResult.Yes));
                string[] lines = File.ReadAllLines(clIni);
                // Defaults are difficulty 0, half length 3 and English, and the controls are reset
                // to match.
                Assert.Contains("DIFFICULTY=0", lines);
                Assert.Contains("HALF_LENGTH=3", lines);
                Assert.Contains("DEFAULT_LANGUAGE = eng,us", lines);
                Assert.True(Control<RadioButton>(form, "dif0").Checked);
                Assert.False(Control<RadioButton>(form, "dif4").Checked);
                Assert.Equal("3", Control<TextBox>(form, "halftimeLength").Text);
                Assert.False(Control<CheckBox>(form, "skipIntro").Checked);
                Assert.Equal(3, Settings.Default.HALF_LENGTH);
            }
        }

        [Fact]
        public void EachLanguageComesBackAfterASave()
        {
            // All nine captions must round-trip through a save and a new form.
            foreach (string caption in new[] { "English", "French", "Italian", "German", "Spanish", "Czech", "Hungarian", "Polish", "Russian" })
            {
                using (Form1 form = ShownForm())
                {
                    Control<TextBox>(form, "halftimeLength").Text = "5";
                    Control<ComboBox>(form, "language").Text = caption;
                    Assert.Equal("Information", ClickAndAnswer(form, "saveButton"));
                }
                // A form that is never shown reads the caption back from the stored code.
                using (Form1 form = new Form1())
                {
                    Assert.Equal(caption, Control<ComboBox>(form, "language").Text);
                }
            }
        }

        [Fact]
        public void RunGameStartsTheGameWithTheSavedClIni()
        {
            // The executable is copied from the test output folder; when started, it writes
            // game-started.txt with the key=value lines it finds in cl.ini.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fifa13_demo.exe"), Path.Combine(gameFolder, "fifa13_demo.exe"));
            string record = Path.Combine(gameFolder, "game-started.txt");
            using (Form1 form = ShownForm())
            {
                Control<TextBox>(form, "halftimeLength").Text = "9";
                Assert.Equal("Information", ClickAndAnswer(form, "saveButton"));
                // A successful start opens no box, so a plain click is enough.
                Control<Button>(form, "button2").PerformClick();
            }
            Stopwatch waited = Stopwatch.StartNew();
            // The game runs as a separate process, so the test polls for up to 30 seconds.
            while (!File.Exists(record) && waited.ElapsedMilliseconds < 30000)
            {
                Thread.Sleep(100);
            }
            // The file can appear before its text is fully written, so the test pauses briefly
            // before reading it.
            Thread.Sleep(200);
            Assert.Contains("HALF_LENGTH=9", File.ReadAllLines(record));
        }

        [Fact]
        public void RunGameWithoutTheGameShowsAnError()
        {
            using (Form1 form = ShownForm())
            {
                // No executable was copied here, so starting the game fails with an Error box.
                Assert.Equal("Error", ClickAndAnswer(form, "button2"));
            }
        }
    }
}
