// Stand-in for the maker's library JALBETIX.IO and its USB part JALBETIX.IO.USB, which can't be had here.
namespace JALBETIX.IO
{
}

namespace JALBETIX.IO.USB
{
    /// <summary>
    /// What the maker's USB library needs to find a device: its setup class, interface class and device id.
    /// </summary>
    public class DeviceInfo
    {
        public System.Guid ClassGuid { get; set; }

        public System.Guid InterfaceClassGuid { get; set; }

        public string DeviceID { get; set; }
    }
}
