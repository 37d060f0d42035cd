/*
 * Holds one static list of device path strings shared across the program.
 */
using System.Collections.Generic;

namespace ImgUpdate
{
    public class GlobalVar
    {
        public GlobalVar()
        {
        }
        public static List<string> lstDevicePath = new List<string>();

    }
}
