/*
 * Holds one location's profile: a name, the cell IDs that identify it, and whether to set ringing
 * volume, Bluetooth and wireless, with the target value for each. Assigning CurrentCell raises
 * CellMatched when the new value is in MobileCells.
 */
using System.Collections.Generic;
using System.Media;
using OpenNETCF;

namespace LPM
{
    public class Location
    {
        public delegate void dgCellMatched(Location sender);
        public event dgCellMatched CellMatched;

        public string Name { get; set; }
        public List<string> MobileCells { get; set; }

        private string _CurrentCell = "";
        public string CurrentCell 
        {
            get { return _CurrentCell; }
            set
            {
                _CurrentCell = value;
                // Matching is exact string equality. The event fires at most once per assignment
                // even if MobileCells holds duplicates, and it fires again each time the same
                // matching cell is assigned.
                foreach (string aCell in MobileCells)
                {
                    if (_CurrentCell == aCell)
                    {
                        dgCellMatched handler = CellMatched;
                        if (handler != null)
                            handler(this);
                        break;
                    }
                }
            }
        }

        public bool ControlVol { get; set; }
        public int VolumePercentage { get; set; }

        public bool ControlBluetooth { get; set; }
        public bool BluetoothStatus { get; set; }

        public bool ControlWireless { get; set; }
        public bool WirelessStatus { get; set; }

        public Location()
        {
            MobileCells = new List<string>();
        }
    }
}
