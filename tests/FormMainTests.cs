/*
 * Tests formMain end to end by reaching its private fields and methods through reflection. Each
 * test gets a fresh temporary folder for timetable files and captures standard output, where every
 * board write is printed. It also sets RELAY_BOARD_SERIAL so that one board is found, and Dispose
 * undoes all of this and deletes settings.xml. Timetable and Settings write the XML files the form
 * reads. Start shows a new form while a timer records and closes each message box it raises. Tests
 * run one at a time because they share settings.xml, the environment variable and Console output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RelayService.Tests
{
    /// <summary>
    /// Drives formMain as the program does: shown, with the board stand-in attached through
    /// RELAY_BOARD_SERIAL, settings.xml beside the running executable, and its menus clicked.
    /// No valid activation key is ever made: every start here runs with a wrong one.
    /// </summary>
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// The same path formMain reads and formSettings writes, so every test shares this one
        /// file.
        /// </summary>
        private readonly string settingsPath = Path.Combine(Application.StartupPath, "settings.xml");
        /// <summary>
        /// A Guid-named folder, so timetable files from different test runs never collide.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "relay-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can restore the real output after the test has redirected it.
        /// </summary>
        private readonly TextWriter console = Console.Out;
        /// <summary>
        /// Collects one printed line for each byte the board is told to output.
        /// </summary>
        private readonly StringWriter boardOutput = new StringWriter();
        /// <summary>
        /// Texts of the message boxes closed by ClosingDialogs, in the order their ticks found
        /// them.
        /// </summary>
        private readonly List<string> dialogs = new List<string>();

        public FormMainTests()
        {
            Directory.CreateDirectory(dir);
            // Redirected before any form opens, so board writes made during Start are captured as
            // well.
            Console.SetOut(boardOutput);
            // While this is set, one board with this serial is reported; a test that needs no
            // board clears it.
            Environment.SetEnvironmentVariable("RELAY_BOARD_SERIAL", "TEST0001");
        }

        public void Dispose()
        {
            // The list is copied first, because disposing a form removes it from
            // Application.OpenForms while that collection is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Console.SetOut(console);
            Environment.SetEnvironmentVariable("RELAY_BOARD_SERIAL", null);
            // File.Delete does nothing when the file is absent, so tests that never wrote settings
            // still tear down.
            File.Delete(settingsPath);
            Directory.Delete(dir, true);
        }

        // Each period is "hour minute duration output".
        private string Timetable(string name, params string[] periods)
        {
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Periods>\n";
            foreach (string period in periods)
            {
                // Splitting into at most four parts keeps spaces in the output text: "23 59 7
                // Relay 1 & 2" gives 23, 59, 7 and "Relay 1 & 2".
                string[] v = period.Split(new[] { ' ' }, 4);
                // Escape turns & into &amp;, so an output such as "Relay 1 & 2" leaves the file
                // well-formed XML.
                xml += "<Period><Hour>" + v[0] + "</Hour><Minute>" + v[1] + "</Minute><Duration>" + v[2]
                     + "</Duration><Output>" + SecurityElement.Escape(v[3]) + "</Output></Period>\n";
            }
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, xml + "</Periods>\n");
            // The full path is returned, because settings.xml stores a timetable by its path.
            return path;
        }

        // days: Monday to Friday in order.
        private void Settings(string key, params string[] days)
        {
            string[] names = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday" };
            // Relay1 is always written as Enabled and Relay2 as Disabled; callers choose only the
            // key and the day paths.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Settings>\n<ActivationKey>" + key
                       + "</ActivationKey>\n<Relay1>Enabled</Relay1>\n<Relay2>Disabled</Relay2>\n";
            // days needs at least five entries, one per weekday, or the index throws.
            for (int i = 0; i < names.Length; i++)
                xml += "<" + names[i] + ">" + days[i] + "</" + names[i] + ">\n";
            File.WriteAllText(settingsPath, xml + "</Settings>\n");
        }

        // MessageBox.Show is modal under Mono and its window is listed in Application.OpenForms:
        // while the action runs, a timer records the text of each such dialog and closes it.
        private void ClosingDialogs(Action action)
        {
            Timer timer = new Timer();
            // A Windows Forms timer ticks only while a message loop runs, and the modal box's own
            // loop supplies one, so the tick fires while Show is still blocked.
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only message box windows carry a private msgbox_text field, so schedule,
                    // settings and about windows are left open for the test.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        dialogs.Add((string)text.GetValue(f));
                        // Closing the box ends its modal loop, so the code that showed it carries
                        // on.
                        f.Close();
                    }
                }
            };
            timer.Start();
            // The finally block disposes the timer even when the action throws, so no stray ticks
            // reach later tests.
            try { action(); }
            finally { timer.Dispose(); }
        }

        private static object Field(object target, string name)
        {
            // GetField returns null for an unknown name, which turns a misspelt field into a
            // NullReferenceException that fails the test.
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static void Call(object target, string name, params object[] args)
        {
            // The argument count and types must match the private method's parameters; an
            // exception thrown inside arrives wrapped in TargetInvocationException.
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private void Click(object form, string menuItem)
        {
            // Runs under ClosingDialogs, so any message box the menu item opens is recorded and
            // closed.
            ClosingDialogs(() => ((ToolStripItem)Field(form, menuItem)).PerformClick());
        }

        private formMain Start()
        {
            formMain form = new formMain();
            // Show runs the form's load steps, which may raise message boxes or, with no board,
            // dispose the form before Start returns.
            ClosingDialogs(form.Show);
            return form;
        }

        private static string Log(formMain form)
        {
            return ((TextBox)Field(form, "txtStatus")).Text;
        }

        private static List<Period> Periods(formMain form)
        {
            return (List<Period>)Field(form, "pList");
        }

        private static T OpenForm<T>() where T : Form
        {
            // SingleOrDefault gives null when no such window is open and throws if two are, which
            // would catch a window left over from an earlier click.
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        [Fact]
        public void Start_WithBoardAndWrongKey_LogsTheBoardAndRingsNothing()
        {
            // A bell at 00:00 and one at 23:59, so the first is already past whenever the test
            // runs.
            string cfg = Timetable("day.cfg", "0 0 5 Relay 1", "23 59 5 Relay 2");
            // WRONG is not a valid key, so start-up logs and shows Invalid Activation Key.
            Settings("WRONG", cfg, cfg, cfg, cfg, cfg);

            formMain form = Start();

            Assert.Contains("Device Found: USB Relay Driver", Log(form));
            Assert.Contains("Serial Number: TEST0001", Log(form));
            Assert.Contains("Invalid Activation Key", Log(form));
            Assert.Contains(dialogs, d => d.StartsWith("Invalid Activation Key"));

            // The first period is due; without a valid key the check neither rings it nor moves on.
            Call(form, "LoadPeriods", cfg, 0);
            // Pointing current_event at the past 00:00 bell makes it the one the tick finds due.
            form.GetType().GetField("current_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 0);
            Call(form, "timerCheckEvent_Tick", null, EventArgs.Empty);

            Assert.DoesNotContain("Bell Ring Started", Log(form));
            Assert.Equal(0, (int)Field(form, "current_event"));
            // Every byte the board received during the test must be 0.
            Assert.All(boardOutput.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries),
                       line => Assert.Equal("USB Relay Driver: outputs 0", line.Trim()));
        }

        [Fact]
        public void Start_WithNoBoard_SaysSoAndCloses()
        {
            // Cleared before Start, so no device is counted; the form reports this and disposes
            // itself.
            Environment.SetEnvironmentVariable("RELAY_BOARD_SERIAL", null);

            formMain form = Start();

            Assert.Contains(dialogs, d => d.StartsWith("No Bellringer Hardware Found"));
            Assert.DoesNotContain("Device Found", Log(form));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LoadConfig_ReadsSettingsAndLoadsTheWeekdaysTimetable()
        {
            string cfg = Timetable("monday.cfg", "0 0 5 Relay 1", "23 59 7 Relay 1 & 2");
            // Tuesday gets "none", which is not a .cfg path, so the test can check how it is
            // refused.
            Settings("WRONG", cfg, "none", cfg, cfg, cfg);
            formMain form = Start();

            // The second argument is a day offset: periods are dated today plus that many days, so
            // 0 puts them on today.
            Call(form, "LoadConfig", DayOfWeek.Monday, 0);

            RelayConfig config = (RelayConfig)Field(form, "relayConfig");
            Assert.Equal("WRONG", config.ActivationKey);
            Assert.True(config.Relay1);
            Assert.False(config.Relay2);
            Assert.Equal(cfg, config.MondayConfig);
            Assert.Equal("none", config.TuesdayConfig);

            List<Period> periods = Periods(form);
            Assert.Equal(2, periods.Count);
            // 23 * 60 + 59 = 1439 minutes after midnight, which is the 23:59 bell.
            Assert.Equal(DateTime.Today.AddMinutes(23 * 60 + 59), periods[1].trueDateTime);
            Assert.Equal(7, periods[1].Duration);
            // The output text "Relay 1 & 2" is read as rOutput.Relay12.
            Assert.Equal(rOutput.Relay12, periods[1].RingOutput);
            Assert.Contains("Configuration Loaded: " + DateTime.Today.DayOfWeek, Log(form));
            Assert.Contains("Period 1 @ 00:00 is prior to the current System time", Log(form));
            // The 00:00 bell is logged as past, so current_event moves on to the second period,
            // index 1.
            Assert.Equal(1, (int)Field(form, "current_event"));

            // The next weekday's timetable is dated days ahead, so none of it is past.
            Call(form, "LoadConfig", DayOfWeek.Monday, 3);
            Assert.Equal(DateTime.Today.AddDays(3), Periods(form)[0].trueDateTime);
            Assert.Equal(0, (int)Field(form, "current_event"));

            // At the weekend the coming Monday's timetable is loaded, so Monday's bells still ring.
            Call(form, "LoadConfig", DayOfWeek.Sunday, 0);
            // Sunday with offset 0 still dates the periods one day ahead: the coming Monday.
            Assert.Equal(DateTime.Today.AddDays(1), Periods(form)[0].trueDateTime);

            // A weekday whose setting is not a .cfg keeps the timetable already loaded.
            dialogs.Clear();
            // Tuesday's "none" is refused with one message, and the periods dated for Monday stay
            // loaded.
            ClosingDialogs(() => Call(form, "LoadConfig", DayOfWeek.Tuesday, 0));
            Assert.Equal(new[] { "No valid periods file specified for Tuesdays" }, dialogs);
            Assert.Equal(DateTime.Today.AddDays(1), Periods(form)[0].trueDateTime);

            dialogs.Clear();
            File.Delete(settingsPath);
            // With settings.xml gone, LoadConfig raises exactly one message and does not go on to
            // report a periods file.
            ClosingDialogs(() => Call(form, "LoadConfig", DayOfWeek.Monday, 0));
            Assert.Single(dialogs);
            Assert.StartsWith("No Configuration File Found!", dialogs[0]);
        }

        [Fact]
        public void LoadCustomConfiguration_ReplacesTodaysPeriodsAndIsTheCurrentSchedule()
        {
            string cfg = Timetable("day.cfg", "0 0 5 Relay 1");
            string custom = Timetable("custom.cfg", "0 1 4 Relay 2", "23 58 6 Relay 1 & 2");
            Settings("WRONG", cfg, cfg, cfg, cfg, cfg);
            formMain form = Start();

            OpenFileDialog dialog = (OpenFileDialog)Field(form, "openConfigFileDialog");
            dialog.FileName = custom;
            // Calls the dialog's FileOk handler directly with the file name already set, skipping
            // the modal open dialog.
            Call(form, "openConfigFileDialog_FileOk", dialog, new System.ComponentModel.CancelEventArgs());

            Assert.Contains("Default Configuration Overwritten", Log(form));
            // Both custom bells are dated today: 0:01 is 1 minute and 23:58 is 23 * 60 + 58 = 1438
            // minutes after midnight.
            Assert.Equal(new[] { DateTime.Today.AddMinutes(1), DateTime.Today.AddMinutes(23 * 60 + 58) },
                         Periods(form).Select(p => p.trueDateTime));

            // The current schedule lists the custom periods rather than those of day.cfg.
            Click(form, "currentScheduleToolStripMenuItem");
            formPrintSchedule schedule = OpenForm<formPrintSchedule>();
            Assert.Equal(DateTime.Today.DayOfWeek + " Schedule", schedule.Text);
            DataTable table = (DataTable)((DataGridView)Field(schedule, "gridSchedule")).DataSource;
            Assert.Equal(new[] { "Relay 2", "Relay 1 & 2" }, table.Rows.Cast<DataRow>().Select(r => r["PeriodRingOutput"]));
        }

        [Fact]
        public void PrintSchedule_ShowsTheDaysPeriodsInOrder_OrNothingWithoutACfg()
        {
            string cfg = Timetable("monday.cfg", "8 5 5 Relay 1", "12 30 10 Relay 1 & 2");
            Settings("WRONG", cfg, "none", cfg, cfg, cfg);
            formMain form = Start();
            Call(form, "LoadConfig", DayOfWeek.Monday, 0);
            dialogs.Clear();

            // Tuesday has no .cfg, so the menu item only reports this and opens no schedule
            // window.
            Click(form, "tuesdayToolStripMenuItem");
            Assert.Equal(new[] { "No valid configuration exists for Tuesday" }, dialogs);
            Assert.Null(OpenForm<formPrintSchedule>());
            Assert.True(((Timer)Field(form, "timerCheckEvent")).Enabled, "the bells' check timer keeps running");

            Click(form, "mondayToolStripMenuItem");
            formPrintSchedule schedule = OpenForm<formPrintSchedule>();
            Assert.Equal("Monday Schedule", schedule.Text);
            DataGridView grid = (DataGridView)Field(schedule, "gridSchedule");
            Assert.Equal(2, grid.Rows.Count);
            // Each row is text: the period number counted from 1, the time in the local short-time
            // format, the duration and the output.
            Assert.Equal(new object[] { "1", DateTime.Parse("08:05:00").ToShortTimeString(), "5", "Relay 1" },
                         grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { "2", DateTime.Parse("12:30:00").ToShortTimeString(), "10", "Relay 1 & 2" },
                         grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }

        [Fact]
        public void Settings_SavedValuesAreWhatTheNextStartLoads()
        {
            string cfg = Timetable("monday.cfg", "0 0 5 Relay 1");
            // No settings.xml exists in this test, so the first start reports that it is missing.
            formMain form = Start();
            Assert.StartsWith("No Configuration File Found!", dialogs[0]);

            Click(form, "settingsToolStripMenuItem");
            formSettings settings = OpenForm<formSettings>();
            // The serial is the one the board reported at start, taken from RELAY_BOARD_SERIAL.
            Assert.Equal("TEST0001", ((TextBox)Field(settings, "txtSerialNumber")).Text);
            ((TextBox)Field(settings, "txtActivationKey")).Text = "ENTERED";
            ((CheckBox)Field(settings, "chkRelay2")).Checked = true;
            // Wednesday is left empty, so it is saved as an empty element and loads back as empty
            // text.
            foreach (string day in new[] { "Monday", "Tuesday", "Thursday", "Friday" })
                ((TextBox)Field(settings, "txt" + day)).Text = cfg;
            ((Button)Field(settings, "btnSave")).PerformClick();
            // Save writes the file and closes the settings window.
            Assert.True(settings.IsDisposed);
            // The first form is disposed so the next Start reads settings.xml as a new program run
            // would.
            form.Dispose();

            dialogs.Clear();
            formMain next = Start();
            RelayConfig config = (RelayConfig)Field(next, "relayConfig");
            Assert.Equal("ENTERED", config.ActivationKey);
            // Relay1 was left unchecked on the form, so it is saved as Disabled and loads back
            // false.
            Assert.False(config.Relay1);
            Assert.True(config.Relay2);
            Assert.Equal(cfg, config.MondayConfig);
            Assert.Equal(cfg, config.FridayConfig);
            Assert.Equal("", config.WednesdayConfig);

            dialogs.Clear();
            ClosingDialogs(() => Call(next, "LoadConfig", DayOfWeek.Wednesday, 0));
            // The empty Wednesday path is refused the same way as a path that is not a .cfg.
            Assert.Equal(new[] { "No valid periods file specified for Wednesdays" }, dialogs);
        }

        [Fact]
        public void HelpAndExitMenus_OpenContactDetailsAndCloseTheProgram()
        {
            formMain form = Start();

            Click(form, "contactDetailsToolStripMenuItem");
            formAbout about = OpenForm<formAbout>();
            Assert.Equal("Bell Service Program", ((Label)Field(about, "lblTitle")).Text);
            ((Button)Field(about, "btnClose")).PerformClick();
            // The about window's Close button disposes it.
            Assert.True(about.IsDisposed);

            Click(form, "exitToolStripMenuItem");
            // Exit closes and disposes the main form.
            Assert.True(form.IsDisposed);
        }
    }
}
