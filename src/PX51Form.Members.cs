using System.Threading;

namespace GALSARIA
{
    public partial class PX51Form
    {
        /// <summary>
        /// Name of the attached headset model (HeadsetInfo.name), set in FindDevices.
        /// </summary>
        public static string CurrentDeviceName;

        /// <summary>
        /// Platform of the attached headset. It starts at TB_None, as WndProc rescans for devices
        /// only while no platform is known.
        /// </summary>
        public static HeadsetConnectionManager.PX51HeadsetPlatforms CurrentHeadsetPlatform = HeadsetConnectionManager.PX51HeadsetPlatforms.TB_None;
        private HeadsetConnectionManager.PX51HeadsetPlatforms PreviousHeadsetPlatform;

        /// <summary>
        /// Battery voltage and firmware version ("x.y") last read by the background timer.
        /// </summary>
        private double CurrentHeadsetVoltage;
        public static string CurrentFirmwareVersion;

        /// <summary>
        /// Set in InitializePaths from the install directory.
        /// </summary>
        private string InstallDirectory;
        private string SettingsDirectory;
        public static string SavedPresetsDirectory;
        public static string DownloadDirectory;

        /// <summary>
        /// Signalled when the headset, or its bootloader, attaches and when a firmware download
        /// has completed.
        /// </summary>
        public static AutoResetEvent waitForHeadset = new AutoResetEvent(false);
        public static AutoResetEvent waitForBootLoader = new AutoResetEvent(false);
        public static AutoResetEvent firmwareDownloadComplete = new AutoResetEvent(false);
    }
}
