/*
 * Mirrors Windows HID and SetupAPI structures as blittable-style value types so they can be passed
 * by P/Invoke to native device enumeration and HID query functions. Fixed-size arrays use
 * ByValArray so their bytes are marshaled inline, which keeps each later field at its native
 * offset.
 */
using System;

namespace MiviTra.House.Main.Common
{
    /// <summary>
    /// Marshaled as 16 inline bytes in four parts of 4, 2, 2 and 8 bytes.
    /// </summary>
    public struct GUID
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Data1;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data2;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data3;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    }

    public struct HIDD_ATTRIBUTES
    {
        /// <summary>
        /// HID attribute queries expect the caller to set Size to this structure's size before the
        /// call.
        /// </summary>
        public int Size;
        public UInt16 VendorID;
        public UInt16 ProductID;
        public UInt16 VersionNumber;
    }  //  HIDD_ATTRIBUTES;

    public struct HIDP_CAPS
    {
        public Int16 Usage;
        public Int16 UsagePage;
        public Int16 InputReportByteLength;
        public Int16 OutputReportByteLength;
        public Int16 FeatureReportByteLength;
        /// <summary>
        /// Seventeen Int16 values marshaled inline, so the count fields below land at their native
        /// offsets.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 17)]
        public Int16[] Reserved;
        public Int16 NumberLinkCollectionNodes;
        public Int16 NumberInputButtonCaps;
        public Int16 NumberInputValueCaps;
        public Int16 NumberInputDataIndices;
        public Int16 NumberOutputButtonCaps;
        public Int16 NumberOutputValueCaps;
        public Int16 NumberOutputDataIndices;
        public Int16 NumberFeatureButtonCaps;
        public Int16 NumberFeatureValueCaps;
        public Int16 NumberFeatureDataIndices;
    }  //  HIDP_CAPS;

    //------- SETUPAPI.DLL structures ---

    public struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        /// <summary>
        /// SetupAPI functions expect the caller to set cbSize before the call.
        /// </summary>
        public int cbSize;
        /// <summary>
        /// Holds at most 255 bytes of path inline.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] DevicePath;
    }  //  SP_DEVICE_INTERFACE_DETAIL_DATA;

    public struct SP_DEVINFO_DATA
    {
        public int cbSize;
        public GUID ClassGuid;
        public int DevInst;
        public int Reserved;
    }  //  SP_DEVINFO_DATA;

    public struct SP_INTERFACE_DEVICE_DATA
    {
        public int cbSize;
        public GUID InterfaceClassGuid;
        public int Flags;
        public int Reserved;
    }  // SP_INTERFACE_DEVICE_DATA;

    public struct SP_INTERFACE_DEVICE_DATA_64
    {
        /// <summary>
        /// Declared as long rather than int, so the GUID and the fields after it sit 4 bytes later
        /// than in the 32-bit form.
        /// </summary>
        public long cbSize;
        public GUID InterfaceClassGuid;
        public int Flags;
        public int Reserved;
    }  // SP_INTERFACE_DEVICE_DATA_64;
}
