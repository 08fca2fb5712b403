using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace LPM
{
    /// <summary>
    /// Reads the serving cell tower from the phone's Radio Interface Layer (ril.dll).
    /// </summary>
    public class clsCellOperations
    {
        delegate void RILRESULTCALLBACK(uint dwCode, int hrCmdID, IntPtr lpData, uint cbData, uint dwParam);
        delegate void RILNOTIFYCALLBACK(uint dwCode, IntPtr lpData, uint cbData, uint dwParam);

        [DllImport("ril.dll")]
        private static extern int RIL_Initialize(uint dwIndex, RILRESULTCALLBACK pfnResult, RILNOTIFYCALLBACK pfnNotify, uint dwNotificationClasses, uint dwParam, out IntPtr lphRil);
        [DllImport("ril.dll")]
        private static extern int RIL_GetCellTowerInfo(IntPtr hRil);
        [DllImport("ril.dll")]
        private static extern int RIL_Deinitialize(IntPtr hRil);
        private const uint RIL_RESULT_OK = 1;
        private const int RESULT_TIMEOUT = 2000;

        // Kept in a field so the delegate outlives the native call that holds it.
        static RILRESULTCALLBACK resultCallback = new RILRESULTCALLBACK(ResultCallback);
        static AutoResetEvent _ResultReady = new AutoResetEvent(false);
        static string _CellTower = "";

        /// <summary>
        /// Returns "CellID-LAC-MCC-MNC", or "" when the radio gives no answer in time.
        /// </summary>
        public static string GetCellTowerInfo()
        {
            IntPtr hRil;
            _CellTower = "";
            _ResultReady.Reset();
            if (RIL_Initialize(1, resultCallback, null, 0, 0, out hRil) < 0)
                return "";
            if (RIL_GetCellTowerInfo(hRil) >= 0)
                _ResultReady.WaitOne(RESULT_TIMEOUT, false);
            RIL_Deinitialize(hRil);
            return _CellTower;
        }

        static void ResultCallback(uint dwCode, int hrCmdID, IntPtr lpData, uint cbData, uint dwParam)
        {
            // RILCELLTOWERINFO begins with the DWORDs cbSize, dwParams, dwMobileCountryCode,
            // dwMobileNetworkCode, dwLocationAreaCode and dwCellID.
            if (dwCode == RIL_RESULT_OK && cbData >= 24)
            {
                _CellTower = string.Format("{0}-{1}-{2}-{3}", (uint)Marshal.ReadInt32(lpData, 20),
                    (uint)Marshal.ReadInt32(lpData, 16), (uint)Marshal.ReadInt32(lpData, 8), (uint)Marshal.ReadInt32(lpData, 12));
            }
            _ResultReady.Set();
        }
    }
}
