/*
 * Form for creating or editing a Location. Load copies a passed-in Location into the controls.
 * While recording is on, a one-second timer adds each new cell-tower string to the list. Save
 * builds a new Location from the controls, stores it in _Location and closes the form, so callers
 * read _Location after the form closes. Cancel leaves it as passed.
 */
using System;
using System.Windows.Forms;

namespace LPM
{
    public partial class frmAddLocation : Form
    {
        /// <summary>
        /// Holds the input on construction and the result after Save, which replaces it with a new
        /// object instead of editing the one passed in.
        /// </summary>
        public Location _Location;

        public frmAddLocation(Location aLocation)
        {
            _Location = aLocation;
            InitializeComponent();
        }

        /// <summary>
        /// Last tower reading seen, so a tick with an unchanged reading does nothing.
        /// </summary>
        string _CurrentTower = "";
        private void timer1_Tick(object sender, EventArgs e)
        {
            string CellTower = clsCellOperations.GetCellTowerInfo();

            if (CellTower == _CurrentTower)
                return;

            // Readings of five characters or fewer become the current reading but are never added
            // to the list.
            if (CellTower.Length <= 5)
            {
                _CurrentTower = CellTower;
                return; 
            }

            // Duplicates are skipped without updating _CurrentTower, so the same reading is
            // checked against the list again on every tick.
            foreach (string aTower in listBox1.Items)
            {
                if (aTower == CellTower)
                    return;
            }
            listBox1.Items.Add(CellTower);
            _CurrentTower = CellTower;
        }

        private void cbRingingVol_CheckStateChanged(object sender, EventArgs e)
        {
            tbRingingVol.Enabled = cbRingingVol.Checked;

        }

        private void cbWirelessLAN_CheckStateChanged(object sender, EventArgs e)
        {
            rbWifiOff.Enabled = cbWirelessLAN.Checked;
            rbWifiON.Enabled = cbWirelessLAN.Checked;

        }

        private void cbBluetooth_CheckStateChanged(object sender, EventArgs e)
        {
            rbBTON.Enabled = cbBluetooth.Checked;
            rbBTOFF.Enabled = cbBluetooth.Checked;

        }

        private void miStartRecording_Click(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            miStartRecording.Enabled = false;
            miStopRecording.Enabled = true;
        }

        private void miStopRecording_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            miStartRecording.Enabled = true;
            miStopRecording.Enabled = false;
        }

        private void miCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void miSave_Click(object sender, EventArgs e)
        {
            // Turns recording off before the list is copied.
            miStopRecording_Click(null,null);


            Location aLocation = new Location();
            aLocation.ControlVol = cbRingingVol.Checked;
            aLocation.ControlWireless = cbWirelessLAN.Checked;
            aLocation.ControlBluetooth = cbBluetooth.Checked;
            aLocation.BluetoothStatus = this.rbBTON.Checked;
            aLocation.WirelessStatus = this.rbWifiON.Checked;
            // The track bar value is stored in tenths, so a value of 5 becomes 50.
            aLocation.VolumePercentage = tbRingingVol.Value * 10;
            aLocation.Name = txtLocationName.Text;
            foreach (string aCell in listBox1.Items)
            {
                aLocation.MobileCells.Add (aCell);
            }
            _Location = aLocation;

            Close(); 
        }

        private void frmAddLocation_Load(object sender, EventArgs e)
        {
            // With no Location passed, the designer defaults stay: ringing volume is checked and
            // both radio groups are on OFF.
            if (this._Location == null)
                return;
            txtLocationName.Text = _Location.Name;
            cbBluetooth.Checked = _Location.ControlBluetooth;
            cbWirelessLAN.Checked = _Location.ControlWireless;
            cbRingingVol.Checked = _Location.ControlVol;
            // The inverse of miSave_Click's scaling.
            tbRingingVol.Value = _Location.VolumePercentage / 10;
            rbBTON.Checked = _Location.BluetoothStatus;
            rbWifiON.Checked = _Location.WirelessStatus;
            foreach(string acell in _Location.MobileCells)
            {
                listBox1.Items.Add(acell); 
            }
        }
    }
}
