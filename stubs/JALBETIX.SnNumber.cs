// Stand-in for the maker's class JALBETIX.SnNumber, which can't be had here.
// It shows a radio's serial key (32 hexadecimal characters, see KeyValidator) as a serial number.
namespace JALBETIX
{
    public static class SnNumber
    {
        /// <summary>
        /// Groups a 32-character serial key in blocks of four ("0123-4567-..."); any other text comes back unchanged.
        /// </summary>
        public static string TryCovertToSnNumberString(string key)
        {
            if (key == null || key.Length != 32)
                return key;
            System.Text.StringBuilder sn = new System.Text.StringBuilder();
            for (int i = 0; i < key.Length; i += 4)
            {
                if (i > 0)
                    sn.Append('-');
                sn.Append(key, i, 4);
            }
            return sn.ToString();
        }
    }
}
