/*
 * Declares the delegate signatures the form uses for callbacks across the managed/unmanaged
 * boundary, plus a private enum of analysis modes. IntPtr parameters are raw addresses, and int
 * arguments such as len or prnNum give counts.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RangeAnalyze
{
    public partial class Main : Form
    {
        /// <summary>
        /// Only LogInfo is pinned to Cdecl. The other public delegates have no such attribute, so
        /// when marshaled they use the platform default convention, and a native caller must match
        /// each one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int LogInfo(int openFile_flag, int gps_weeks_s, int gps_weeks_e, int gps_wis_s, int gps_wis_e, int rows, IntPtr system_count, IntPtr band_count);

        public delegate void ProgressBarCallback(int val, int visible);

        private delegate void textBoxCallback(string strInfo, string strName);

        private delegate void tableControlCallback();

        public delegate void BandDataTable(IntPtr snr_max, IntPtr snr_min, IntPtr snr_avg, IntPtr satelliteNum_max, IntPtr satelliteNum_min, IntPtr satelliteNum_avg);

        public delegate void UpdateLockTime(IntPtr cpp_x, IntPtr cpp_y1, IntPtr cpp_y2, int len, int chID, IntPtr gnssprn_count);

        public delegate void UpdateContinue(IntPtr cpp_x, IntPtr cpp_y, int len, double lostRate);

        public delegate void UpdateCPUIdle(IntPtr cpp_x, IntPtr cpp_y, int len);

        public delegate void UpdateObsNum(IntPtr cpp_x, IntPtr cpp_obsNum, IntPtr cpp_validObsNum, IntPtr cpp_satNum, int len);

        public delegate void UpdateObsNumDiff(int cmp_flag, int gps_beginweek, IntPtr cpp_x, IntPtr cpp_obsNumDiff, IntPtr cpp_validObsNumDiff, IntPtr cpp_satNumDiff, int len);

        public delegate void AverageCN0(IntPtr averageCN0, IntPtr prnID, int bandNum, IntPtr band_prnNum, IntPtr band_ID, int gnssID);

        public delegate int UpdateData(IntPtr time, IntPtr data, IntPtr prn_index, IntPtr prn_rangeNum, int prnNum, int system_id, int type_id);

        /// <summary>
        /// Members take implicit values 0 through 6 in declaration order, so inserting or
        /// reordering one renumbers every member after it.
        /// </summary>
        private enum MODE
        {
            MODE_RANGEA,
            MODE_RANGEHA,
            MODE_BASERANGEA,
            MODE_OBSVMA,
            MODE_OBSVHA,
            MODE_OBSVBASEA,
            MODE_RANGECMPBASERANGE
        }
    }
}
