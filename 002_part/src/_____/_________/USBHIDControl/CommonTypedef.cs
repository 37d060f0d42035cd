/*
 * Declares managed copies of the Windows HID structures filled by HidD_GetAttributes and
 * HidP_GetCaps, with fields in native order so they can be passed through P/Invoke.
 */
using System;
using System.Runtime.InteropServices;

namespace ImgUpdate.USBHIDControl
{
    #region 公共结构体
    public struct HIDD_ATTRIBUTES
    {
        /// <summary>
        /// Callers of HidD_GetAttributes set this to the structure's marshaled size before the
        /// call.
        /// </summary>
        public int Size;
        public System.UInt16 VendorID;
        public System.UInt16 ProductID;
        public System.UInt16 VersionNumber;
    }

    public struct HIDP_CAPS
    {
        public System.UInt16 Usage;
        public System.UInt16 UsagePage;
        public System.UInt16 InputReportByteLength;
        public System.UInt16 OutputReportByteLength;
        public System.UInt16 FeatureReportByteLength;
        /// <summary>
        /// Marshaled as a fixed inline array of 17 values so the structure's size and later field
        /// offsets match the native layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public System.UInt16[] Reserved;
        public System.UInt16 NumberLinkCollectionNodes;
        public System.UInt16 NumberInputButtonCaps;
        public System.UInt16 NumberInputValueCaps;
        public System.UInt16 NumberInputDataIndices;
        public System.UInt16 NumberOutputButtonCaps;
        public System.UInt16 NumberOutputValueCaps;
        public System.UInt16 NumberOutputDataIndices;
        public System.UInt16 NumberFeatureButtonCaps;
        public System.UInt16 NumberFeatureValueCaps;
        public System.UInt16 NumberFeatureDataIndices;
    } 
    #endregion
}
