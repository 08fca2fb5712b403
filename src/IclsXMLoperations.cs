/*
 * Declares get and save operations for bool, int and string settings, each addressed by
 * application title, settings group and key.
 */
using System;
using System.Windows.Forms;

namespace LPM
{
    interface IclsXMLoperations
    {
        /// <summary>
        /// The type of the last argument picks the overload and the return type.
        /// </summary>
        bool GetSetting(string AppTitle, string Settings, string Key, bool KeyValue);
        string GetSetting(string AppTitle, string Settings, String Key, String KeyValue);
        int GetSetting(string AppTitle, string Settings, string Key, int KeyValue);

        void SaveSetting(string AppTitle, string Settings, String Key, bool Value);
        void SaveSetting(string AppTitle, string Settings, String Key, int Value);
        void SaveSetting(string AppTitle, string Settings, String Key, String Value);

    }
}
