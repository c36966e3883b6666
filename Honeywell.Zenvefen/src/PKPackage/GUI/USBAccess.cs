/*
 * Enumerates HID device interfaces and picks out the fire panel by its vendor and product IDs.
 * establishUSBConnection walks interfaces by index, adding each usable device path to the caller's
 * list and storing that interface's enumeration index in dev_index at the same position.
 * findDeviceID takes a path and its list position, re-enumerates that interface, opens the path
 * and compares the hex IDs. On a match it saves the handle, path and panel type in static fields.
 * establishUSBConnection must therefore run first on the same instance.
 */
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using System;
using System.Collections;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public class USBAccess
    {
        // USB HEX Identifier to find Panel Manufacturer and Product Type
        public string FACP_VID = "16B8"; // FACP Vendor ID
        public string FACP_PID = "80"; // FACP Product ID
        public string FACP_PID_MS9200 = "81"; // MS-9200 FACP uses its own Product ID
        /// <summary>
        /// Maps a position in deviceContainer to the enumeration index k of that interface.
        /// </summary>
        private int[] dev_index = new int[20]; 
        public static int intHandle;
        public static string devicepathName;
        /// <summary>
        /// Set to 0 on a FACP_PID match and 1 on a FACP_PID_MS9200 match.
        /// </summary>
        public static int iPanelType = 0;
        /// <summary>
        /// Records whether findDeviceID left a handle open, so the next call closes it first.
        /// </summary>
        private bool open_status = false;

        public void establishUSBConnection(ref ArrayList deviceContainer)
        {
            deviceContainer.Clear();
            USBManager uSBManager = new USBManager();

            uSBManager.Custom_HidGuid();
            int detail = uSBManager.Custom_SetupDiGetClassDevs();

            if (detail != 0)
            {
                int MemberIndex = -1;
                int j = 0;
                int k = 0;
                int size = 0;
                int i;
                int dd1x = 0;
                // Starts at -1 so the body runs at least once, and ends once enumeration returns
                // 0.
                while (MemberIndex != 0)
                {
                    MemberIndex = uSBManager.Custom_SetupDiEnumDeviceInterfaces(k);
                    dd1x = 0;
                    size = 0;
                    // The first call fills dd1x, which then becomes the size passed to the second
                    // call.
                    i = uSBManager.Custom_SetupDiGetDeviceInterfaceDetail(ref dd1x, size);
                    size = dd1x;
                    i = uSBManager.Custom_SetupDiGetDeviceInterfaceDetailx(ref dd1x, size);
                    // Example: if interfaces 0 and 2 pass, dev_index starts {0, 2} and the list
                    // holds their two paths in that order.
                    if ((uSBManager.DevicePathName != "") & (MemberIndex == 1))
                    {
                        // Doubles the capacity, 20 to 40, so every qualifying device keeps its
                        // slot.
                        if (j >= dev_index.Length)
                            Array.Resize(ref dev_index, dev_index.Length * 2);
                        dev_index[j] = k;
                        deviceContainer.Add(uSBManager.DevicePathName);
                        j = j + 1;
                    }
                    k = k + 1;
                }
            }
        }

        public int findDeviceID(string DevicePath, int intCounter,ref string VID, ref string PID)
        {
            USBManager uSBManager = new USBManager();
            if (DevicePath == null)
                return -1;
            if (open_status == true)
            {
                uSBManager.Custom_CloseHandle(uSBManager.HidHandle);
                open_status = false;
            }

            // intCounter must be a list position from the last enumeration. Beyond the array it
            // throws IndexOutOfRangeException.
            int j = dev_index[intCounter];
            uSBManager.Custom_SetupDiEnumDeviceInterfaces(j);
            int size = 0;
            int dd = 0;
            int intRet = uSBManager.Custom_SetupDiGetDeviceInterfaceDetail(ref dd, size);
            size = dd;
            intRet = uSBManager.Custom_SetupDiGetDeviceInterfaceDetailx(ref dd, size);
            // Opens the device
            intRet = uSBManager.Custom_CreateFile(DevicePath);
            if (intRet != 0)
            {
                open_status = true;
                if (uSBManager.Custom_HidD_GetAttributes(uSBManager.HidHandle) != 0)
                {
                    // "X" gives uppercase hex without leading zeros, so 0x0080 becomes "80" and
                    // matches FACP_PID.
                    VID = uSBManager.objHIDD_ATTRIBUTES.VendorID.ToString("X");
                    PID = uSBManager.objHIDD_ATTRIBUTES.ProductID.ToString("X");
                    if (VID == FACP_VID && PID == FACP_PID)
                    {
                        intHandle = uSBManager.HidHandle;
                        devicepathName = DevicePath;
                        uSBManager.Custom_CloseHandle(uSBManager.HidHandle);
                        iPanelType = 0;
                        return 0;
                    }
                    else if (VID == FACP_VID && PID == FACP_PID_MS9200)
                    {
                        intHandle = uSBManager.HidHandle;
                        devicepathName = DevicePath;
                        uSBManager.Custom_CloseHandle(uSBManager.HidHandle);
                        iPanelType = 1;
                        return 0;
                    }
                }
                else
                {
                    uSBManager.Custom_CloseHandle(uSBManager.HidHandle);
                    open_status = false;
                    return -1;
                }

                uSBManager.Custom_CloseHandle(uSBManager.HidHandle);
            }
            else
            {
                uSBManager.Custom_CloseHandle(uSBManager.HidHandle);
                return -1;
            } 
            // Reached when the attributes are read but neither ID pair matches.
            uSBManager.Custom_CloseHandle(uSBManager.HidHandle);
            return -1;
        }

        public static int closeConnection()
        {
            // Does nothing and reports 0.
            return 0; 
        }
    }
}
