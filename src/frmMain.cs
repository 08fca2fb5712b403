/*
 * Lists the saved locations and reacts when the phone's cell tower changes. On each timer tick the
 * form reads the tower, passes it to every Location through CurrentCell, records it in
 * _CurrentTower and reloads the list from the XML file. Each reloaded Location calls
 * aLocation_CellMatched, which shows that location's settings and switches the Bluetooth and WiFi
 * radios. Add, edit and delete rewrite the file through clsXMLoperations, then reload the list or
 * clear _CurrentTower so matching runs again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using OpenNETCF.WindowsMobile;
using Microsoft.WindowsCE.Forms;
using System.Runtime.InteropServices;

namespace LPM
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Native ShowWindow from the Windows CE core library, which Minimize calls with
        /// SW_MINIMIZE on the form's handle.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
        private const int SW_MINIMIZE = 6;

        /// <summary>
        /// Holds the last tower string the timer processed. Setting it to empty makes the next tick
        /// treat any tower as new.
        /// </summary>
        string _CurrentTower = "";
        int _LocCount;
        Collection<Location> MyLocations = new Collection<Location>();
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            LoadLocations();
        }

        /// <summary>
        /// Handlers are detached from the old objects before the list is replaced, so discarded
        /// Location instances no longer update this form. The new objects read from the file get
        /// the handler and the list box shows their names. An immediate tick then runs matching
        /// without waiting for the timer interval.
        /// </summary>
        void LoadLocations()
        {
            foreach (Location aLocation in MyLocations)
            {
                aLocation.CellMatched -= new Location.dgCellMatched(aLocation_CellMatched);
            }
            MyLocations.Clear();
            GC.Collect();
            MyLocations = clsXMLoperations.ReadLocations();
            listBox1.Items.Clear();
            foreach (Location aLocation in MyLocations)
            {
                aLocation.CellMatched += new Location.dgCellMatched(aLocation_CellMatched);
                listBox1.Items.Add(aLocation.Name);
            }
            tmrCheckLocation.Enabled = true;
            tmrCheckLocation_Tick(null, null);
        }

        /// <summary>
        /// The early return skips a location that is already shown. After a tower change the tick
        /// writes the raw cell string into lblLocation, so a match is applied again. Radios are
        /// changed only for the settings the location controls.
        /// </summary>
        void aLocation_CellMatched(Location sender)
        {
            if (lblLocation.Text == sender.Name)
            {
                return;
            }
            lblLocation.Text = sender.Name;
            lblVol.Text = string.Format("Ringer : {0}", sender.ControlVol ? sender.VolumePercentage.ToString() + "%" : "N/A");
            lblWiFi.Text = string.Format("Wireless : {0}", sender.ControlWireless ? (sender.WirelessStatus ? "ON" : "OFF") : "N/A");
            lblBluetooth.Text = string.Format("Bluetooth : {0}", sender.ControlBluetooth ? (sender.BluetoothStatus ? "ON" : "OFF") : "N/A");
            OpenNETCF.WindowsMobile.Radios myRadios = OpenNETCF.WindowsMobile.Radios.GetRadios();
            foreach (IRadio myRadio in myRadios)
            {
                if (myRadio.RadioType == RadioType.Bluetooth && sender.ControlBluetooth)
                {
                    myRadio.RadioState = sender.BluetoothStatus ? RadioState.On : RadioState.Off;
                  
                }
                if (myRadio.RadioType == RadioType.WiFi && sender.ControlWireless)
                {
                    myRadio.RadioState = sender.WirelessStatus ? RadioState.On : RadioState.Off;

                }
            }
        }

        private void miAddLocation_Click(object sender, EventArgs e)
        {
            AddNewLocation();
        }

        void AddNewLocation()
        {
            frmAddLocation frmLocation = new frmAddLocation(null);
            frmLocation.ShowDialog();
            Location tmpLoc = frmLocation._Location;
            frmLocation.Dispose();
            // Cancel leaves no location to add.
            if (tmpLoc == null) return;
            tmpLoc.CellMatched += new Location.dgCellMatched(aLocation_CellMatched);
            listBox1.Items.Add(tmpLoc.Name);
            MyLocations.Add(tmpLoc);
            clsXMLoperations.SaveLocations(MyLocations);
            // Clearing the tower lets the next tick run matching again, so the new location can
            // take effect.
            _CurrentTower = "";
        }
        /// <summary>
        /// _CurrentTower is set before LoadLocations, which calls this method again. That nested
        /// call sees the same tower and returns at the first check instead of reloading endlessly.
        /// </summary>
        private void tmrCheckLocation_Tick(object sender, EventArgs e)
        {
            string currentCell = clsCellOperations.GetCellTowerInfo();
            if (currentCell == _CurrentTower)
            {
                return;
            }
            lblLocation.Text = currentCell;
            foreach (Location myLocation in MyLocations)
            {
                myLocation.CurrentCell = currentCell;
            }
            _CurrentTower = currentCell;
            LoadLocations();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // The first location whose name equals the selected text is the one edited. If none
            // matches, a new empty Location is passed to the dialog instead.
            if (listBox1.Text.Trim() == "") return;
            Location tmpLocation = new Location();
            foreach (Location aLocation in MyLocations)
            {
                if (aLocation.Name == listBox1.Text)
                {
                    aLocation.CellMatched -= new Location.dgCellMatched(aLocation_CellMatched);
                    tmpLocation = aLocation;
                    break;
                }
            }
            MyLocations.Remove(tmpLocation);
            
            frmAddLocation frmLocation = new frmAddLocation(tmpLocation);
            frmLocation.ShowDialog();
            Location tmpLoc = frmLocation._Location;
            frmLocation.Dispose();
            tmpLoc.CellMatched += new Location.dgCellMatched(aLocation_CellMatched);
            listBox1.Items.Add(tmpLoc.Name);
            MyLocations.Add(tmpLoc);
            clsXMLoperations.SaveLocations(MyLocations);
            // Clearing the tower makes the tick inside LoadLocations run matching again against
            // the edited data.
            _CurrentTower = "";
            LoadLocations();
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            if (listBox1.Text.Trim() == "") return;
            DialogResult msg= MessageBox.Show("are you sure you want to delete this location?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (msg == DialogResult.No)
            {
                return;
            }
            Location tmpLocation = new Location();
            foreach (Location aLocation in MyLocations)
            {
                if (aLocation.Name == listBox1.Text)
                {
                    tmpLocation = aLocation;
                    break;
                }

            }
            // If no name matched, the placeholder is not in the collection and Remove changes
            // nothing, but the file is still rewritten.
            MyLocations.Remove(tmpLocation);
            clsXMLoperations.SaveLocations(MyLocations);
            LoadLocations();
        }

        private void menuItem6_Click(object sender, EventArgs e)
        {
            AddNewLocation();
        }

        private void frmMain_Closing(object sender, CancelEventArgs e)
        {
            DialogResult msg = MessageBox.Show("Closing LPM will prevent alarms,\ndo you want to minimize instead?", "Exit",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Cancelling the close keeps the form and its timer alive, and the window is minimized
            // instead.
            if (msg == DialogResult.Yes)
            {
                Show();
                e.Cancel = true;

               Minimize();
            }
        }

        void Minimize()
        {
            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
            ShowWindow(Handle, SW_MINIMIZE);
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Minimize();
        }
    }
}
