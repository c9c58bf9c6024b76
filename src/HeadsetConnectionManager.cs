/*
 * Detects attached headsets and their bootloaders over HID, maps each one to a platform record,
 * and tracks in the current user's registry which platforms and driver connections have been
 * initialized. Two arrays of reusable device objects, one for headset mode and one for boot mode,
 * are rescanned on every search. A device that is found is resolved back to its platform by
 * matching its ProductId against the static headsetInfo table. On the registry side, two static
 * lists feed the query methods: DriverInitList, reloaded by the constructor and after each
 * AddDriverDriverInitList, and DriverInit2List, filled only by InitDriverInitList2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// The search arrays belong to each instance, while the platform table and both registry lists
    /// are static and shared by every instance.
    /// </summary>
    public class HeadsetConnectionManager
    {
        /// <summary>
        /// Holds one row of the platform table: the platform, its display name (also used as a
        /// registry value name and subkey name), and the product IDs and device enum values for its
        /// headset and boot modes.
        /// </summary>
        public struct HeadsetInfo
        {
            public PX51HeadsetPlatforms headsetType;
            public PX51HeadsetDevices bootDevice;
            public PX51HeadsetDevices headsetDevice;
            public int headsetPID;
            public int bootPID;
            public string name;

            public HeadsetInfo(PX51HeadsetPlatforms _type, int _headsetPID, int _bootPID,
                string _name, PX51HeadsetDevices _headset, PX51HeadsetDevices _boot)
            {
                this.headsetType = _type;
                this.headsetPID = _headsetPID;
                this.bootPID = _bootPID;
                this.name = _name;
                this.bootDevice = _boot;
                this.headsetDevice = _headset;
            }
        }

        /// <summary>
        /// Each platform other than TB_Init and TB_None has a matching _HS and _BL pair here.
        /// Values count up from TB_None at 0, so inserting a member shifts every later value.
        /// </summary>
        public enum PX51HeadsetDevices
        {
            TB_None = 0,
            TB_Seven_HS,
            TB_Seven_BL,
            TB_Sierra_HS,
            TB_Sierra_BL,
            TB_Tango_HS,
            TB_Tango_BL,
            TB_GALSARIA_HS,
            TB_GALSARIA_BL,
            TB_XP510_HS,
            TB_XP510_BL,
            TB_PX220_HS,
            TB_PX220_BL,
            TB_i60Trans_HS,
            TB_i60Trans_BL,
            TB_i60Head_HS,
            TB_i60Head_BL,
            TB_i30Head_HS,
            TB_i30Head_BL,
            TB_Z300Head_HS,
            TB_Z300Head_BL,
            TB_i10Head_HS,
            TB_i10Head_BL,
            TB_xp510CODP_HS,
            TB_xp510CODP_BL,
            TB_xp510GTA_HS,
            TB_xp510GTA_BL,
        };

        /// <summary>
        /// These are the platforms supported in the GALSARIA tool.
        /// The first platform is the starting platform of the tool.
        /// The no connection platform is the state where no platform has been detected.
        /// </summary>
        public enum PX51HeadsetPlatforms
        {
            /// <summary>
            /// TB_Init must stay 0, and this order must match the headsetInfo rows, because
            /// GetDeviceName uses the numeric value as the array index; for example TB_Tango is 4
            /// and selects the Tango row.
            /// </summary>
            TB_Init = 0,
            TB_None,
            TB_Seven,
            TB_Sierra,
            TB_Tango,
            TB_GALSARIA,
            TB_XP510,
            TB_PX220,
            TB_i60Head,
            TB_i30Head,
            TB_Z300Head,
            TB_i10Head,
            TB_XP510CODP,
            TB_XP510GTA
        }

        /// <summary>
        /// Set by the parameterless FindDevices to whether more than one device, counting both
        /// modes, answered the last scan.
        /// </summary>
        private bool MultipleDevicesConnected { get; set; }

        /// <summary>
        /// Exposes the vendor ID that every search entry below is built with.
        /// </summary>
        public int SelriMexVID
        {
            get { return selrimexVID; }
        }

        /// <summary>
        /// Each headset-mode ID has a separate boot-mode ID, and both are stored in the platform
        /// table, so a device maps to its platform in either mode.
        /// </summary>
        private const int selrimexVID = 0x10F5;
        private const int sierra_HS_PID = 0x1991;
        private const int seven_HS_PID = 0x1992;
        private const int galsaria_HS_PID = 0x1978;
        private const int tango_HS_PID = 0x1986;
        private const int xp510_HS_PID = 0x1979;
        private const int px220_HS_PID = 0x1985;
        private const int i60Trans_HS_PID = 0x2102;
        private const int i60Head_HS_PID = 0x2106;
        private const int i30Head_HS_PID = 0x210B;
        private const int z300Head_HS_PID = 0x2112;
        private const int i10Head_HS_PID = 0x210E;
        private const int xp510CODP_HS_PID = 0x2113;
        private const int xp510GTA_HS_PID = 0x2116;
        private const int sierra_BL_PID = 0x1957;
        private const int seven_BL_PID = 0x1958;
        private const int galsaria_BL_PID = 0x2005;
        private const int tango_BL_PID = 0x2012;
        private const int xp510_BL_PID = 0x2006;
        private const int px220_BL_PID = 0x1944;
        private const int i60Trans_BL_PID = 0x2101;
        private const int i60Head_BL_PID = 0x2105;
        private const int i30Head_BL_PID = 0x210A;
        private const int z300Head_BL_PID = 0x2111;
        private const int i10Head_BL_PID = 0x210D;
        private const int xp510CODP_BL_PID = 0x2114;
        private const int xp510GTA_BL_PID = 0x2117;


        /// <summary>
        /// Only these nine platforms are searched, so the i30, z300 and i10 rows of the platform
        /// table are not reached by FindHeadset or FindDevices. Array order is priority order:
        /// FindHeadset returns the first attached entry, so Sierra wins over Seven when both are
        /// plugged in.
        /// </summary>
        private ZalsavanHIDDevice[] headsetDevices = new ZalsavanHIDDevice[] {
            new ZalsavanHIDDevice(selrimexVID, sierra_HS_PID),
            new ZalsavanHIDDevice(selrimexVID, seven_HS_PID),
            new ZalsavanHIDDevice(selrimexVID, galsaria_HS_PID),
            new ZalsavanHIDDevice(selrimexVID, xp510_HS_PID),
            new ZalsavanHIDDevice(selrimexVID, tango_HS_PID),
            new ZalsavanHIDDevice(selrimexVID, px220_HS_PID),
            new ZalsavanHIDDevice(selrimexVID, i60Head_HS_PID),
            new ZalsavanHIDDevice(selrimexVID, xp510CODP_HS_PID),
            new ZalsavanHIDDevice(selrimexVID, xp510GTA_HS_PID)
        };

        // Supported boot devices
        private ZalsavanHIDDevice[] bootloaderDevices = new ZalsavanHIDDevice[] {
            new ZalsavanHIDDevice(selrimexVID, sierra_BL_PID),
            new ZalsavanHIDDevice(selrimexVID, seven_BL_PID),
            new ZalsavanHIDDevice(selrimexVID, galsaria_BL_PID),
            new ZalsavanHIDDevice(selrimexVID, xp510_BL_PID),
            new ZalsavanHIDDevice(selrimexVID, tango_BL_PID),
            new ZalsavanHIDDevice(selrimexVID, px220_BL_PID),
            new ZalsavanHIDDevice(selrimexVID, i60Head_BL_PID),
            new ZalsavanHIDDevice(selrimexVID, xp510CODP_BL_PID),
            new ZalsavanHIDDevice(selrimexVID, xp510GTA_BL_PID)
        };

        /// <summary>
        /// Registering needs the form's window handle, and reading Handle creates that handle if it
        /// does not exist yet. The registry list is then reloaded, so a new instance sees flags
        /// written by earlier runs.
        /// </summary>
        public HeadsetConnectionManager(PX51Form mainForm)
        {
            ZalsavanHIDDevice.registerForDeviceNotifications(mainForm.Handle);
            InitDriverInitList();
        }

        #region Platform support structure

        /// <summary>
        /// Rows must appear in enum order, because GetDeviceName indexes this table. The first two
        /// rows carry zero IDs, so a device reporting ProductId 0 matches the Start up row before
        /// any real platform.
        /// </summary>
        static HeadsetInfo[] headsetInfo = new HeadsetInfo[] {
            new HeadsetInfo(PX51HeadsetPlatforms.TB_Init, 0, 0, 
                "Start up", PX51HeadsetDevices.TB_None, PX51HeadsetDevices.TB_None),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_None, 0, 0,
                "No connection", PX51HeadsetDevices.TB_None, PX51HeadsetDevices.TB_None),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_Seven, seven_HS_PID, seven_BL_PID,
                "Seven", PX51HeadsetDevices.TB_Seven_HS, PX51HeadsetDevices.TB_Seven_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_Sierra, sierra_HS_PID, sierra_BL_PID,
                "Sierra", PX51HeadsetDevices.TB_Sierra_HS, PX51HeadsetDevices.TB_Sierra_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_Tango, tango_HS_PID, tango_BL_PID,
                "Tango", PX51HeadsetDevices.TB_Tango_HS, PX51HeadsetDevices.TB_Tango_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_GALSARIA, galsaria_HS_PID, galsaria_BL_PID,
                "GALSARIA", PX51HeadsetDevices.TB_GALSARIA_HS, PX51HeadsetDevices.TB_GALSARIA_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_XP510, xp510_HS_PID, xp510_BL_PID,
                "XP510", PX51HeadsetDevices.TB_XP510_HS, PX51HeadsetDevices.TB_XP510_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_PX220, px220_HS_PID, px220_BL_PID,
                "PX220", PX51HeadsetDevices.TB_PX220_HS, PX51HeadsetDevices.TB_PX220_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_i60Head, i60Head_HS_PID, i60Head_BL_PID,
                "i60 Headset", PX51HeadsetDevices.TB_i60Head_HS, PX51HeadsetDevices.TB_i60Head_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_i30Head, i30Head_HS_PID, i30Head_BL_PID,
                "i30 Headset", PX51HeadsetDevices.TB_i30Head_HS, PX51HeadsetDevices.TB_i30Head_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_Z300Head, z300Head_HS_PID, z300Head_BL_PID,
                "z300 Headset", PX51HeadsetDevices.TB_Z300Head_HS, PX51HeadsetDevices.TB_Z300Head_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_i10Head, i10Head_HS_PID, i10Head_BL_PID,
                "i10 Headset", PX51HeadsetDevices.TB_i10Head_HS, PX51HeadsetDevices.TB_i10Head_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_XP510CODP, xp510CODP_HS_PID, xp510CODP_BL_PID,
                "Phantom Headset", PX51HeadsetDevices.TB_xp510CODP_HS, PX51HeadsetDevices.TB_xp510CODP_BL),
            new HeadsetInfo(PX51HeadsetPlatforms.TB_XP510GTA, xp510GTA_HS_PID, xp510GTA_BL_PID,
                "xp510 GTA", PX51HeadsetDevices.TB_xp510GTA_HS, PX51HeadsetDevices.TB_xp510GTA_BL),
        };

        /// <summary>
        /// Connection strings read from the per-platform subkeys; only InitDriverInitList2 fills
        /// this list, and HasHeadsetBeenInitialized2 queries it.
        /// </summary>
        static List<string> DriverInit2List = new List<string>();
        /// <summary>
        /// Platforms whose value under the Driver Init key is exactly "true".
        /// </summary>
        static List<PX51HeadsetPlatforms> DriverInitList = new List<PX51HeadsetPlatforms>();

        /// <summary>
        /// Collect listing of drivers already initialized.
        /// </summary>
        private static void InitDriverInitList()
        {
            // Clearing first makes each reload replace the list rather than append duplicates.
            DriverInitList.Clear();
            // Every enum value is checked, including TB_Init and TB_None, so "Start up" and "No
            // connection" are also looked up as value names.
            foreach (PX51HeadsetPlatforms MyCode in Enum.GetValues(typeof(PX51HeadsetPlatforms)))
            {
                string driver = GetDeviceName(MyCode);
                // GetValue returns null when the key is missing and the "" default when the value
                // is missing, so both cases drop out at the whitespace test. The comparison is
                // case-sensitive, so "True" does not count.
                string Driverx = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\" +
                    @"Northwind Audio\Advanced Sound Editor\Driver Init", driver, "");
                if (!string.IsNullOrWhiteSpace(Driverx))
                    if (Driverx == "true")
                        DriverInitList.Add(MyCode);
            }
        }

        private static void InitDriverInitList2()
        {
            DriverInit2List.Clear();

            foreach (PX51HeadsetPlatforms MyCode in Enum.GetValues(typeof(PX51HeadsetPlatforms)))
            {
                // The start-up and no-connection rows have no driver subkey to read.
                if (MyCode == PX51HeadsetPlatforms.TB_Init || MyCode == PX51HeadsetPlatforms.TB_None)
                    continue;

                string driver = GetDeviceName(MyCode);
                List<string> connectionList = new List<string>();
                Microsoft.Win32.RegistryKey myBase1 = Microsoft.Win32.Registry.CurrentUser;
                // Each platform has its own subkey named after its display name, for example
                // Driver Init\Tango, and a platform without that subkey is skipped.
                myBase1 = myBase1.OpenSubKey(@"Software\Northwind Audio\Advanced Sound Editor\Driver Init\" + driver);
                if (myBase1 == null)
                    continue;
                foreach (string myName in myBase1.GetValueNames())
                {
                    // Compares the first six characters case-sensitively, so driver1 and driver12
                    // are taken while Driver1 and other names are not. The data of each matching
                    // value is the stored connection string.
                    if (string.Compare(myName, 0, "driver", 0, 6) == 0)
                        DriverInit2List.Add((string)myBase1.GetValue(myName));
                }
            }
        }

        #endregion

        /// <summary>
        ///  Adds a new connection in a driver to the DriverInit key under
        ///  the platform specified and the connection.
        /// </summary>
        /// <param name="platform">the platform specified</param>
        /// <param name="connection">the name of the connection</param>
        public static void AddDriverConnection(PX51HeadsetPlatforms platform, string connection)
        {
            // The display name picks the subkey, the same one InitDriverInitList2 reads back.
            string driver = GetDeviceName(platform);
            Microsoft.Win32.RegistryKey myBase = Microsoft.Win32.Registry.CurrentUser;
            myBase = myBase.OpenSubKey(@"Software\Northwind Audio\Advanced Sound Editor\Driver Init\" + driver);
            // A missing subkey gives an empty list, so the walk below ends at once and produces
            // driver1.
            string[] connectionList = myBase != null ? myBase.GetValueNames() : new string[0];
            Array.Sort(connectionList);
            // This picks the lowest unused number in the driver1, driver2, ... sequence by walking
            // the sorted names until one breaks the run. For example, driver1, driver2 and driver4
            // give num = 3. No values, or no key at all, give "driver1".
            int num = 1;
            string name = "driver";
            foreach (string myName in connectionList)
            {
                if (myName != name + num.ToString())
                    break;
                ++num;
            }
            name = "driver" + num.ToString();
            // SetValue creates the subkey if it is missing. The new connection is not added to
            // DriverInit2List here, so HasHeadsetBeenInitialized2 sees it only after
            // InitDriverInitList2 runs again.
            Microsoft.Win32.Registry.SetValue(
                @"HKEY_CURRENT_USER\Software\Northwind Audio\Advanced Sound Editor\Driver Init\" + driver, name, connection);
        }

        /// <summary>
        /// Looks up an exact, case-sensitive connection string in the list last loaded by
        /// InitDriverInitList2, and returns false for everything until that load has run.
        /// </summary>
        public static bool HasHeadsetBeenInitialized2(string connection)
        {
            return HeadsetConnectionManager.DriverInit2List.Contains(connection);
        }

        /// <summary>
        /// Determines if a platform has been initialized.
        /// </summary>
        /// <param name="platform">the platform to be determined</param>
        /// <returns>true if the platform has been initialized</returns>
        public static bool HasHeadsetBeenInitialized(PX51HeadsetPlatforms platform)
        {
            // Reads only the cached list, so a registry value changed by other means is seen after
            // the next InitDriverInitList.
            return HeadsetConnectionManager.DriverInitList.Contains(platform);
        }

        /// <summary>
        /// Set a value in the DriverInit list.
        /// </summary>
        /// <param name="platform">the new platform being added</param>
        public void AddDriverDriverInitList(PX51HeadsetPlatforms platform)
        {
            string driver = GetDeviceName(platform);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\" +
                @"Northwind Audio\Advanced Sound Editor\Driver Init", driver, "true");
            // Reloading right after the write keeps HasHeadsetBeenInitialized in step with the
            // registry without a new instance.
            InitDriverInitList();
        }

        /// <summary>
        /// Returns null when no headset-mode device answers, and otherwise the first attached one
        /// in headsetDevices order; any further matches are ignored. The returned object is a
        /// shared array element that later scans refresh.
        /// </summary>
        public ZalsavanHIDDevice FindHeadset()
        {
            ZalsavanHIDDevice dev = null;
            List<ZalsavanHIDDevice> Device = FindDevices(headsetDevices);
            if (Device.Count == 0)
                return dev;
            else if (Device.Count == 1)
                return Device[0];
            else
                return Device[0];  // Only one device handled in the tool
        }

        /// <summary>
        /// Works like FindHeadset over the boot-mode array: null when none is attached, otherwise
        /// the first match in bootloaderDevices order.
        /// </summary>
        public ZalsavanHIDDevice FindBootloader()
        {
            ZalsavanHIDDevice dev = null;
            List<ZalsavanHIDDevice> Device = FindDevices(bootloaderDevices);
            if (Device.Count == 0)
                return dev;
            else if (Device.Count == 1)
                return Device[0];
            else
                return Device[0];
        }

        /// <summary>
        /// Scans every entry of the given array and returns the attached ones in array order; an
        /// empty list means none answered.
        /// </summary>
        private List<ZalsavanHIDDevice> FindDevices(ZalsavanHIDDevice[] targetDevices)
        {
            List<ZalsavanHIDDevice> Devices = new List<ZalsavanHIDDevice>();
            foreach (ZalsavanHIDDevice dev in targetDevices)
            {
                // The same ZalsavanHIDDevice instances are reused on every search. Each call
                // refreshes their attached state, so a result reflects the most recent scan.
                dev.findTargetDevice();
                if (dev.isDeviceAttached)    // Multiple devices not currently supported.
                    Devices.Add(dev);
            }
            return Devices;
        }

        /// <summary>
        /// Looks for all devices, but not multiple platforms, only boot and headset
        /// devices.
        /// </summary>
        /// <returns>all the devices connected</returns>
        public List<ZalsavanHIDDevice> FindDevices()
        {
            // Boot-mode devices come first in the result, so Devices[0] is a bootloader whenever
            // one is attached. For example, a headset alone gives Count 1 and clears
            // MultipleDevicesConnected, while a headset plus a bootloader gives Count 2 and sets
            // it.
            List<ZalsavanHIDDevice> Devices = FindDevices(bootloaderDevices);
            Devices.AddRange(FindDevices(headsetDevices));
            if (Devices.Count > 1)
            {
                MultipleDevicesConnected = true;
            }
            else
            {
                MultipleDevicesConnected = false;
            }

            return Devices;
        }

        /// <summary>
        /// Returns the headset information of the platform for the device passed.
        /// </summary>
        /// <param name="device">the device connected</param>
        /// <returns>the info associated with the headset device</returns>
        public HeadsetInfo GetPlatformInfo(ZalsavanHIDDevice device)
        {
            // With no matching ID the Start up row is returned, not the No connection row, whereas
            // GetPlatform returns TB_None in that case.
            HeadsetInfo info = headsetInfo[0];
            foreach (HeadsetInfo item in headsetInfo)
            {
                // A match on either ID returns the whole row; comparing device.ProductId with the
                // row's bootPID tells which mode the device is in.
                if (item.headsetPID == device.ProductId || item.bootPID == device.ProductId)
                {
                    info = item;
                    break;
                }
            }
            return info;
        }

        /// <summary>
        /// Returns the platform of the device passed in.
        /// </summary>
        /// <param name="device">the device to lookup</param>
        /// <returns>the associated platform for the device</returns>
        public PX51HeadsetPlatforms GetPlatform(ZalsavanHIDDevice device)
        {
            HeadsetInfo info = headsetInfo[0];
            // TB_None is the result when no row matches, but a ProductId of 0 still matches the
            // first row and gives TB_Init.
            PX51HeadsetPlatforms retVal = PX51HeadsetPlatforms.TB_None;
            foreach (HeadsetInfo item in headsetInfo)
            {
                if (item.headsetPID == device.ProductId || item.bootPID == device.ProductId)
                {
                    retVal = item.headsetType;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns the device name associated with the platform
        /// </summary>
        /// <param name="platform">the platform</param>
        /// <returns>the device name</returns>
        public static string GetDeviceName(PX51HeadsetPlatforms platform)
        {
            // The enum value is the index, so TB_XP510 (6) gives "XP510"; a number cast to the
            // enum outside 0 to 13 throws IndexOutOfRangeException.
            HeadsetInfo info = headsetInfo[(int)platform];
           return info.name;
        }

        /// <summary>
        /// Walks the tree depth-first and adds each subkey's own name, not its path, before the
        /// names beneath it; for example A containing B, with C listed after A, yields A, B, C.
        /// Each subkey is opened with write access.
        /// </summary>
        private void GetSubKeys(Microsoft.Win32.RegistryKey SubKey,List<string> keys)
        {
            foreach (string MyCode in SubKey.GetSubKeyNames())
            {
                keys.Add(MyCode);
                Microsoft.Win32.RegistryKey myBase = Microsoft.Win32.Registry.Users;
                myBase = SubKey.OpenSubKey(MyCode,true);
                GetSubKeys(myBase,keys);
            }
        }
    }
}
