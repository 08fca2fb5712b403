// Stand-in for the phone's OpenNETCF.WindowsMobile radio library, which is not on this machine:
// one WiFi and one Bluetooth radio whose state lasts for the process. Setting a state prints it on
// standard output, so a user sees a profile take effect.
using System;
using System.Collections;
using System.Collections.Generic;

namespace OpenNETCF.WindowsMobile
{
    public enum RadioType
    {
        WiFi,
        Bluetooth
    }

    public enum RadioState
    {
        Off,
        On
    }

    public interface IRadio
    {
        RadioType RadioType { get; }
        RadioState RadioState { get; set; }
    }

    public class Radios : IEnumerable<IRadio>
    {
        class Radio : IRadio
        {
            RadioState _RadioState = RadioState.Off;

            public Radio(RadioType aType)
            {
                RadioType = aType;
            }

            public RadioType RadioType { get; private set; }

            public RadioState RadioState
            {
                get { return _RadioState; }
                set
                {
                    _RadioState = value;
                    Console.WriteLine("{0} radio: {1}", RadioType, value);
                }
            }
        }

        static readonly IRadio[] _Radios = { new Radio(RadioType.WiFi), new Radio(RadioType.Bluetooth) };

        public static Radios GetRadios()
        {
            return new Radios();
        }

        public IEnumerator<IRadio> GetEnumerator()
        {
            return ((IEnumerable<IRadio>)_Radios).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
