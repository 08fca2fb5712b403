/*
 * Exercises the main and add-location forms end to end by clicking their menu items, found by
 * field name through reflection, and checking labels, list boxes and the saved locations read back
 * from disk. Each test starts from the constructor, which clears the locations file and writes a
 * cell reading that the tests expect back as Tower. Dialogs are answered by a timer polling
 * Application.OpenForms while the form's modal loop pumps messages. Radio states are static and
 * last across tests, so a test that checks them sets a known state first.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OpenNETCF.WindowsMobile;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace LPM.Tests
{
    /// <summary>
    /// Drives the forms as a user does, through their menus; a timer on the test's thread answers
    /// the modal dialogs they open.
    /// </summary>
    public class FormTests : IDisposable
    {
        const string Tower = "5678-1234-310-410";
        static readonly string CellFile = Path.Combine(Path.GetTempPath(), "lpm-tests-cell.txt");

        static FormTests()
        {
            // An exception inside a form's message loop fails the test instead of opening a
            // dialog that nothing answers.
            Application.ThreadException += delegate (object sender, ThreadExceptionEventArgs e) { throw e.Exception; };
        }

        public FormTests()
        {
            // Runs before every test, since xUnit builds a new instance for each, so locations
            // saved by one test are not seen by the next.
            File.Delete(typeof(frmMain).Assembly.Location + "Locations.xml");
            File.WriteAllText(CellFile, "310 410 1234 5678\n");
            Environment.SetEnvironmentVariable("LPM_CELL", CellFile);
        }

        public void Dispose()
        {
            // The ToArray copy is needed because disposing a form removes it from OpenForms, which
            // would change the collection mid-loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
        }

        static Location Place(string name, params string[] cells)
        {
            // Every place controls the ringer at 30%, which the tower test reads back as "Ringer :
            // 30%".
            Location place = new Location { Name = name, ControlVol = true, VolumePercentage = 30 };
            place.MobileCells.AddRange(cells);
            return place;
        }

        static void Save(params Location[] places)
        {
            clsXMLoperations.SaveLocations(new Collection<Location>(places));
        }

        static string[] SavedNames()
        {
            return clsXMLoperations.ReadLocations().Select(place => place.Name).ToArray();
        }

        static T Field<T>(object owner, string name)
        {
            // GetField returns null for a wrong name, so a renamed designer field surfaces here as
            // a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Click(Form form, string menuItem)
        {
            Field<MenuItem>(form, menuItem).PerformClick();
        }

        static string[] Listed(Form form)
        {
            return Field<ListBox>(form, "listBox1").Items.Cast<string>().ToArray();
        }

        static frmMain OpenMain()
        {
            frmMain main = new frmMain();
            main.Show();
            return main;
        }

        /// <summary>
        /// Hands the next modal dialog of type T to answer. The timer stops once it has answered,
        /// so a timer still enabled after an action shows that no dialog was opened.
        /// </summary>
        static Timer WhenShown<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Only a modal form counts, so an already open non-modal form of the same type is
                // never answered.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal);
                if (dialog == null)
                    return;
                // Stopping before answering keeps a later tick from answering a second dialog, and
                // leaves Enabled false as the sign that a dialog appeared.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            return timer;
        }

        static Timer AnswerMessageBox(DialogResult result)
        {
            // Matches any modal Form; setting DialogResult on a modal form closes it and returns
            // that value to the caller.
            return WhenShown<Form>(box => box.DialogResult = result);
        }

        static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                // WinForms timers tick only while messages are pumped, so DoEvents is what lets
                // the recording timer run.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void StartListsTheSavedLocations()
        {
            Save(Place("Home"), Place("Work"));
            using (frmMain main = OpenMain())
                Assert.Equal(new[] { "Home", "Work" }, Listed(main));
        }

        [Fact]
        public void TowerCheckShowsTheMatchedProfileAndSwitchesWiFi()
        {
            // Home and Work share "1-2-3-4", but only Home also holds Tower, so the current
            // reading must choose Home.
            Location home = Place("Home", "1-2-3-4", Tower);
            home.ControlWireless = home.WirelessStatus = true;
            Save(Place("Work", "1-2-3-4"), home);
            IRadio wifi = Radios.GetRadios().Single(radio => radio.RadioType == RadioType.WiFi);
            // Radio state outlives the test, so WiFi is forced Off here; ending On then proves the
            // matched profile switched it.
            wifi.RadioState = RadioState.Off;
            using (frmMain main = OpenMain())
            {
                Assert.Equal("Home", Field<Label>(main, "lblLocation").Text);
                Assert.Equal("Ringer : 30%", Field<Label>(main, "lblVol").Text);
                Assert.Equal("Wireless : ON", Field<Label>(main, "lblWiFi").Text);
                // Place leaves ControlBluetooth false, which the label reports as N/A.
                Assert.Equal("Bluetooth : N/A", Field<Label>(main, "lblBluetooth").Text);
            }
            Assert.Equal(RadioState.On, wifi.RadioState);
        }

        [Fact]
        public void TowerCheckShowsAnUnlistedReadingAndNoneWithoutAnAnswer()
        {
            Save(Place("Work", "1-2-3-4"));
            using (frmMain main = OpenMain())
                Assert.Equal(Tower, Field<Label>(main, "lblLocation").Text);
            Environment.SetEnvironmentVariable("LPM_CELL", null);
            // With LPM_CELL cleared the reading is expected to come back empty.
            Assert.Equal("", clsCellOperations.GetCellTowerInfo());
        }

        [Fact]
        public void DeleteRemovesTheSelectedLocationOnYesOnly()
        {
            Save(Place("Home"), Place("Work"));
            using (frmMain main = OpenMain())
            {
                Timer unasked = AnswerMessageBox(DialogResult.Yes);
                Click(main, "menuItem4");
                // Nothing is selected yet, so no dialog may open and the timer must still be
                // waiting.
                Assert.True(unasked.Enabled);
                // Stopped so it cannot answer one of the later dialogs.
                unasked.Stop();

                Field<ListBox>(main, "listBox1").SelectedItem = "Home";
                AnswerMessageBox(DialogResult.No);
                Click(main, "menuItem4");
                // Answering No must leave both the file and the list untouched.
                Assert.Equal(new[] { "Home", "Work" }, SavedNames());

                Field<ListBox>(main, "listBox1").SelectedItem = "Home";
                AnswerMessageBox(DialogResult.Yes);
                Click(main, "menuItem4");
                Assert.Equal(new[] { "Work" }, Listed(main));
            }
            Assert.Equal(new[] { "Work" }, SavedNames());
        }

        [Fact]
        public void HideKeepsTheFormCheckingTowers()
        {
            using (frmMain main = OpenMain())
            {
                Click(main, "menuItem1");
                Assert.False(main.IsDisposed);
                // Hiding must not dispose the form or stop its tower checks.
                Assert.True(Field<Timer>(main, "tmrCheckLocation").Enabled);
            }
        }

        [Fact]
        public void CloseMinimizesOnYesAndEndsOnNo()
        {
            using (frmMain main = OpenMain())
            {
                AnswerMessageBox(DialogResult.Yes);
                main.Close();
                // Yes keeps the form alive, so it is only minimized.
                Assert.False(main.IsDisposed);

                AnswerMessageBox(DialogResult.No);
                main.Close();
                Assert.True(main.IsDisposed);
            }
        }

        [Fact]
        public void AddSavesTheLocationBuiltFromTheForm()
        {
            bool sliderClearOfWireless = false;
            using (frmMain main = OpenMain())
            {
                // The form is disposed once it closes, so the layout check runs inside the
                // callback and is kept in a local for after.
                WhenShown<frmAddLocation>(form =>
                {
                    sliderClearOfWireless = Field<TrackBar>(form, "tbRingingVol").Bottom <= Field<Panel>(form, "panel2").Top;
                    Field<TextBox>(form, "txtLocationName").Text = "Office";
                    // A slider value of 7 is expected to save as 70 percent.
                    Field<TrackBar>(form, "tbRingingVol").Value = 7;
                    Field<CheckBox>(form, "cbWirelessLAN").Checked = true;
                    Field<RadioButton>(form, "rbWifiON").Checked = true;
                    // Bluetooth is controlled but no on-button is chosen, so the saved status must
                    // be off.
                    Field<CheckBox>(form, "cbBluetooth").Checked = true;
                    Field<ListBox>(form, "listBox1").Items.Add(Tower);
                    Click(form, "miSave");
                });
                // menuItem6 and miAddLocation both open the add form; each is exercised by one
                // test.
                Click(main, "menuItem6");
                Assert.Equal(new[] { "Office" }, Listed(main));
            }
            Assert.True(sliderClearOfWireless);
            Location office = clsXMLoperations.ReadLocations().Single();
            Assert.Equal("Office", office.Name);
            Assert.True(office.ControlVol);
            Assert.Equal(70, office.VolumePercentage);
            Assert.True(office.ControlWireless && office.WirelessStatus);
            Assert.True(office.ControlBluetooth && !office.BluetoothStatus);
            Assert.Equal(new[] { Tower }, office.MobileCells);
        }

        [Fact]
        public void CancelOnANewLocationChangesNothing()
        {
            Save(Place("Home"));
            using (frmMain main = OpenMain())
            {
                WhenShown<frmAddLocation>(form => Click(form, "miCancel"));
                Click(main, "miAddLocation");
                Assert.Equal(new[] { "Home" }, Listed(main));
            }
            Assert.Equal(new[] { "Home" }, SavedNames());
        }

        [Fact]
        public void EditKeepsTheValuesAndRingerThroughSave()
        {
            Location home = Place("Home", Tower);
            home.ControlBluetooth = home.BluetoothStatus = true;
            Save(home, Place("Work"));
            using (frmMain main = OpenMain())
            {
                // This answer must not run on the first click, which has no selection.
                Timer unasked = WhenShown<frmAddLocation>(form => Click(form, "miSave"));
                Click(main, "menuItem2");
                Assert.True(unasked.Enabled);

                Field<ListBox>(main, "listBox1").SelectedItem = "Home";
                Click(main, "menuItem2");
                // The edited location is expected to move to the end of the list.
                Assert.Equal(new[] { "Work", "Home" }, Listed(main));
            }
            Location edited = clsXMLoperations.ReadLocations().Single(place => place.Name == "Home");
            Assert.True(edited.ControlVol);
            // Saving without touching the slider must keep the earlier 30%, not reset the ringer.
            Assert.Equal(30, edited.VolumePercentage);
            Assert.False(edited.ControlWireless);
            Assert.True(edited.ControlBluetooth && edited.BluetoothStatus);
            Assert.Equal(new[] { Tower }, edited.MobileCells);
        }

        [Fact]
        public void RecordingListsEachLongReadingOnce()
        {
            using (frmAddLocation form = new frmAddLocation(null))
            {
                form.Show();
                Click(form, "miStartRecording");
                // Three phases of 1300 ms each: the reading present, absent, then present again.
                Pump(1300);
                Environment.SetEnvironmentVariable("LPM_CELL", null);
                Pump(1300);
                Environment.SetEnvironmentVariable("LPM_CELL", CellFile);
                Pump(1300);
                Click(form, "miStopRecording");
                // The same reading seen before and after the gap must be listed only once.
                Assert.Equal(new[] { Tower }, Listed(form));
            }
        }
    }
}
