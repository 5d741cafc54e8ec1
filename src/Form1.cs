/*
 * Builds the game's cl.ini from a fixed text template and launches the game from a small settings
 * window. At construction the controls are filled from the stored application settings. Saving
 * checks the controls, turns them into integer codes and a language code, and passes them to
 * saveFile. loadDefault instead puts fixed values into the same template. Both write the file
 * through openFile before they touch the stored settings. The game and the website are started on
 * short-lived background threads.
 */
using System;
using System.Windows.Forms;
using System.IO;
using FIFA_13_Demo_Tweaker.Properties;
using System.Diagnostics;
using System.Threading;

namespace FIFA_13_Demo_Tweaker
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Joined to fileName and gameExe by plain string concatenation, so it must end with a path
        /// separator.
        /// </summary>
        public string filePath = "..\\Game\\";
        public string fileName = "cl.ini";
        /// <summary>
        /// Placeholders %0 to %9 are filled by string.Replace, which replaces every match, so both
        /// difficulty lines get the same %3 value. %0 fills BOOT_TO_MENU and gets its value from
        /// the "Direct to Arena" checkbox. The substituted values are digits or language codes
        /// without '%', so one replacement can never create a placeholder for a later one. The
        /// LOCALE block is written unchanged apart from DEFAULT_LANGUAGE.
        /// </summary>
        public string file = @"SKIP_BOOTFLOW=%1
WEATHER_TYPE=%2
BOOT_TO_MENU=%0

DEFAULT_DIFFICULTY_LEVEL=%3
DIFFICULTY=%3
HALF_LENGTH=%4
FULLSCREEN=%5
ENABLE_REFEREE=%6
ENABLE_LINESMAN=%7
ENABLE_LINESMAN_FLAGS=%8
SAVEINPUT=1

[LOCALE]
LEGAL_SCREEN_DISPLAY_TIME=0
USE_LANGUAGE_SELECT = 8
PUBLISHING_REGION = EU
DEFAULT_LANGUAGE = %9
AVAILABLE_LANG_1 = eng,us
AVAILABLE_LANG_2 = fre,fr
AVAILABLE_LANG_3 = ita,it
AVAILABLE_LANG_4 = ger,de
AVAILABLE_LANG_5 = spa,es
AVAILABLE_LANG_6 = cze,cz
AVAILABLE_LANG_7 = *,hu
AVAILABLE_LANG_8 = pol,pl
AVAILABLE_LANG_9 = rus,ru";

        public string gameExe = "fifa13_demo.exe";

        public Form1()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes into controls that only exist
            // once that call has created them.
            loadSettings();
        }

        public void saveSettings(object sender, EventArgs e)
        {
            int parsedLength;
            // Accepts whole numbers from 1 to 45. Input "0", "46", "abc" or an empty box shows the
            // error and writes nothing.
            if (!Int32.TryParse(halftimeLength.Text, out parsedLength) || parsedLength < 1 || parsedLength > 45)
            {
                MessageBox.Show("Half-time lenght is invalid (must be between 1-45)!", "Error");
            }
            else
            {
                int skipIntroV = skipIntro.Checked ? 1 : 0;
                // Maps the radio buttons to 0, 1 or 2 in that order, and falls back to 0 (Dry)
                // when none is checked.
                int weather_type;
                if (weather0.Checked)
                {
                    weather_type = 0;
                }
                else if (weather1.Checked)
                {
                    weather_type = 1;
                }
                else if (weather2.Checked)
                {
                    weather_type = 2;
                }
                else
                {
                    weather_type = 0;
                }
                // Anything other than dif0 to dif3 gives 4, which includes the case where no
                // button is checked at all. For example, selecting Pro gives 2, so both DIFFICULTY
                // lines read 2.
                int difficulty;
                if (dif0.Checked)
                {
                    difficulty = 0;
                }
                else if (dif1.Checked)
                {
                    difficulty = 1;
                }
                else if (dif2.Checked)
                {
                    difficulty = 2;
                }
                else if (dif3.Checked)
                {
                    difficulty = 3;
                }
                else
                {
                    difficulty = 4;
                }
                // Cannot throw here, because TryParse above has already accepted the same text.
                int halftime_length = Int32.Parse(halftimeLength.Text);
                int fullscreen_mode = fullscreenMode.Checked ? 1 : 0;
                int referee_enabled = refereeEnabled.Checked ? 1 : 0;
                int linesmen_enabled = linesmenEnabled.Checked ?1 : 0;
                int linesmen_flags_enabled = linesmenFlagsEnabled.Checked ? 1 : 0;
                // The combo box is a DropDownList, so its Text is one of the listed names or
                // empty, and an empty value maps to "eng,us".
                string lang = parseLanguage(language.Text);
                int direct_to_arena;
                direct_to_arena = arenaEnabled.Checked ? 1 : 0;
                saveFile(skipIntroV,weather_type,difficulty, halftime_length, fullscreen_mode, referee_enabled, linesmen_enabled, linesmen_flags_enabled, lang,direct_to_arena);    
            }
        }

        /// <summary>
        /// Only ever sets controls to checked. It relies on the designer leaving every checkbox
        /// unchecked, so it is only correct on a freshly built form.
        /// </summary>
        public void loadSettings()
        {
            halftimeLength.Text = Settings.Default.HALF_LENGTH.ToString();
            if(Settings.Default.SKIP_BOOTFLOW == 1)
            {
                skipIntro.Checked = true;
            }
            if (Settings.Default.ENABLE_LINESMEN == 1)
            {
                linesmenEnabled.Checked = true;
            }
            if (Settings.Default.ENABLE_LINESMEN_FLAGS == 1)
            {
                linesmenFlagsEnabled.Checked = true;
            }
            if (Settings.Default.FULLSCREEN == 1)
            {
                fullscreenMode.Checked = true;
            }
            if (Settings.Default.ENABLE_REFEREE == 1)
            {
                refereeEnabled.Checked = true;
            }
            if (Settings.Default.DIRECT_TO_ARENA == 1)
            {
                arenaEnabled.Checked = true;
            }
            switch (Settings.Default.WEATHER_TYPE)
            {
                case 0: weather0.Checked = true; break;
                case 1: weather1.Checked = true; break;
                case 2: weather2.Checked = true; break;
                default: weather0.Checked = true; break;
            }
            // There is no default branch. A stored value outside 0 to 4 leaves every difficulty
            // button unchecked, and a later save then writes 4.
            switch (Settings.Default.DIFFICULTY)
            {
                case 0: dif0.Checked = true; break;
                case 1: dif1.Checked = true; break;
                case 2: dif2.Checked = true; break;
                case 3: dif3.Checked = true; break;
                case 4: dif4.Checked = true; break;
            }
            // These keys are the inverse of parseLanguage and must be kept in step with it. An
            // unknown code shows English.
            switch (Settings.Default.LANGUAGE)
            {
                case "eng,us":
                    language.Text = "English";
                    break;
                case "fre,fr":
                    language.Text = "French";
                    break;
                case "ita,it":
                    language.Text = "Italian";
                    break;
                case "ger,de":
                    language.Text = "German";
                    break;
                case "spa,es":
                    language.Text = "Spanish";
                    break;
                case "cze,cz":
                    language.Text = "Czech";
                    break;
                case "*,hu":
                    language.Text = "Hungarian";
                    break;
                case "pol,pl":
                    language.Text = "Polish";
                    break;
                case "rus,ru":
                    language.Text = "Russian";
                    break;
                default:
                    language.Text = "English";
                    break;
            }
        }

        /// <summary>
        /// The arguments are skip intro, weather, difficulty, half length, fullscreen, referee,
        /// linesmen, linesmen flags, language code and direct-to-arena. All numeric arguments are 0
        /// or 1 except weather (0 to 2), difficulty (0 to 4) and half length (1 to 45 from
        /// saveSettings).
        /// </summary>
        public void saveFile(int of, int wt, int df, int hl, int fs, int er, int el, int ef, string lang,int dta)
        {
            string saveFile = file;
            saveFile = saveFile.Replace("%1", of.ToString());
            saveFile = saveFile.Replace("%2", wt.ToString());
            saveFile = saveFile.Replace("%3", df.ToString());
            saveFile = saveFile.Replace("%4", hl.ToString());
            saveFile = saveFile.Replace("%5", fs.ToString());
            saveFile = saveFile.Replace("%6", er.ToString());
            saveFile = saveFile.Replace("%7", el.ToString());
            saveFile = saveFile.Replace("%8", ef.ToString());
            saveFile = saveFile.Replace("%9", lang);
            saveFile = saveFile.Replace("%0", dta.ToString());
            // StreamWriter overwrites any existing cl.ini. The file is written before Settings, so
            // if the path cannot be opened, the error returns with the stored settings unchanged.
            TextWriter tw = openFile();
            if (tw == null)
            {
                return;
            }
            // WriteLine appends a line break after the template's last line.
            tw.WriteLine(saveFile);
            tw.Close();
            Settings.Default.DIFFICULTY = df;
            Settings.Default.ENABLE_LINESMEN = el;
            Settings.Default.ENABLE_LINESMEN_FLAGS = ef;
            Settings.Default.ENABLE_REFEREE = er;
            Settings.Default.FULLSCREEN = fs;
            Settings.Default.HALF_LENGTH = hl;
            Settings.Default.SKIP_BOOTFLOW = of;
            Settings.Default.WEATHER_TYPE = wt;
            Settings.Default.LANGUAGE = lang;
            Settings.Default.DIRECT_TO_ARENA = dta;
            // Persists the values so that loadSettings shows them the next time the form is
            // created.
            Settings.Default.Save();
            MessageBox.Show("Settings were saved!", "Information");
        }

        /// <summary>
        /// Runs only when the user answers Yes. It writes the file first, then the stored settings,
        /// then the controls, so a failed openFile leaves all three unchanged. The defaults are
        /// halves of 3 minutes, fullscreen, referee and linesmen on, Amateur, Dry, English and
        /// intro not skipped.
        /// </summary>
        public void loadDefault(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure that you want to load default values?", "Question", MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                string saveFile = file;
                saveFile = saveFile.Replace("%1", "0");
                saveFile = saveFile.Replace("%2", "0");
                saveFile = saveFile.Replace("%3", "0");
                saveFile = saveFile.Replace("%4", "3");
                saveFile = saveFile.Replace("%5", "1");
                saveFile = saveFile.Replace("%6", "1");
                saveFile = saveFile.Replace("%7", "1");
                saveFile = saveFile.Replace("%8", "1");
                saveFile = saveFile.Replace("%9", "eng,us");
                saveFile = saveFile.Replace("%0", "0");
                TextWriter tw = openFile();
                if (tw == null)
                {
                    return;
                }
                tw.WriteLine(saveFile);
                tw.Close();
                Settings.Default.DIFFICULTY = 0;
                Settings.Default.ENABLE_LINESMEN = 1;
                Settings.Default.ENABLE_LINESMEN_FLAGS = 1;
                Settings.Default.ENABLE_REFEREE = 1;
                Settings.Default.FULLSCREEN = 1;
                Settings.Default.HALF_LENGTH = 3;
                Settings.Default.SKIP_BOOTFLOW = 0;
                Settings.Default.WEATHER_TYPE = 0;
                Settings.Default.LANGUAGE = "eng,us";
                Settings.Default.DIRECT_TO_ARENA = 0;
                Settings.Default.Save();

                halftimeLength.Text = "3";
                // The buttons inside one group box form a single radio group, so checking dif0
                // already clears the others. The explicit false assignments only repeat that.
                dif0.Checked = true;
                dif1.Checked = false;
                dif2.Checked = false;
                dif3.Checked = false;
                dif4.Checked = false;
                weather0.Checked = true;
                weather1.Checked = false;
                weather2.Checked = false;
                linesmenEnabled.Checked = true;
                linesmenFlagsEnabled.Checked = true;
                refereeEnabled.Checked = true;
                skipIntro.Checked = false;
                fullscreenMode.Checked = true;
                language.Text = "English";
                arenaEnabled.Checked = false;
                MessageBox.Show("Default settings were loaded!", "Information");
            }
        }

        /// <summary>
        /// Opens cl.ini for writing, or reports why it can't and returns null.
        /// </summary>
        private TextWriter openFile()
        {
            try
            {
                // The relative path is resolved against the process's current directory. Run from
                // C:\X\Tweaker, the file lands at C:\X\Game\cl.ini. Exceptions other than the two
                // caught types pass to the caller.
                return new StreamWriter(filePath + fileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("Can't write " + fileName + "!\n" + ex.Message, "Error");
                return null;
            }
        }

        private void OpenGame()
        {
            // Uses the same relative folder as cl.ini. The bare catch below turns every start
            // failure, not only a missing file, into the same message.
            ProcessStartInfo nP = new ProcessStartInfo(filePath + gameExe);
            nP.CreateNoWindow = true;
            nP.WindowStyle = ProcessWindowStyle.Normal;
            try
            {
                Process.Start(nP);
            }
            catch
            {
                MessageBox.Show("Can't find FIFA 13 Demo executable file!\nDid you install application in proper directory? (ex: C:/Games/FIFA 13 Demo)", "Error");
            }
        }

        public void RunGame(object sender, EventArgs e)
        {
            // Starting the process off the UI thread keeps the window responsive. IsBackground
            // means this thread does not keep the application alive after the form closes.
            Thread nt = new Thread(new ThreadStart(OpenGame));
            nt.IsBackground = true;
            nt.Start();
        }

        public void OpenBrowser()
        {
            Process.Start("http://www.tweaker-site.example/");
        }

        private void OpenWebsite(object sender, EventArgs e)
        {
            Thread nt = new Thread(new ThreadStart(OpenBrowser));
            nt.IsBackground = true;
            nt.Start();
        }

        /// <summary>
        /// Compares against the exact item texts added in the designer. The returned codes are
        /// written to DEFAULT_LANGUAGE and stored as LANGUAGE, and any other input gives "eng,us".
        /// </summary>
        public string parseLanguage(string lang)
        {
            if (lang == "English")
            {
                return "eng,us";
            }
            else if (lang == "French")
            {
                return "fre,fr";
            }
            else if (lang == "Italian")
            {
                return "ita,it";
            }
            else if (lang == "German")
            {
                return "ger,de";
            }
            else if (lang == "Spanish")
            {
                return "spa,es";
            }
            else if (lang == "Czech")
            {
                return "cze,cz";
            }
            else if (lang == "Hungarian")
            {
                return "*,hu";
            }
            else if (lang == "Polish")
            {
                return "pol,pl";
            }
            else if (lang == "Russian")
            {
                return "rus,ru";
            }
            else
            {
                return "eng,us";
            }
        }
    }
}
