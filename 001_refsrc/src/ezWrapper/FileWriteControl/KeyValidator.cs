using System;

internal static class KeyValidator
{
    /// <summary>
    /// 合法序列号
    /// </summary>
    internal static bool IsValidKey(string key)
    {
        if (!string.IsNullOrEmpty(key) && key.Length == 8)
        {
            return (!key.Equals(StringTable.Get(1259964776)) && !key.Equals(StringTable.Get(1259964793)));
        }
        else if (!string.IsNullOrEmpty(key) && key.Length == 32 && key.Substring(0, 11).Equals(StringTable.Get(1259964554)) && key.Substring(16, 2).Equals(StringTable.Get(1259964568)) && key.Substring(24, 2).Equals(StringTable.Get(1259964591)))
        {
            // 和验证
            int hsum;
            if (!int.TryParse(key.Substring(15, 1), out hsum))
                return false;
            int csum = CheckSum(key);
            return csum == hsum;
        }
        return false;
    }

    #region 私有方法
    private static int CheckSum(string v)
    {
        int sum = 0;
        if (String.IsNullOrEmpty(v) || v.Length < 15)
        {
            return -1;
        }
        try
        {
            sum = sum + int.Parse(v.Substring(3, 1));
            sum = sum + int.Parse(v.Substring(5, 1));
            sum = sum + int.Parse(v.Substring(7, 1));
            sum = sum + int.Parse(v.Substring(9, 1));
            sum = sum + int.Parse(v.Substring(11, 1));
            sum = sum + int.Parse(v.Substring(13, 1));
            sum += (int.Parse(v.Substring(4, 1)) + int.Parse(v.Substring(6, 1)) + int.Parse(v.Substring(8, 1)) + int.Parse(v.Substring(10, 1)) + int.Parse(v.Substring(12, 1)) + int.Parse(v.Substring(14, 1))) * 3;
            sum %= 10;
            sum = sum > 0 ? 10 - sum : sum;
            return sum;
        }
        catch
        {
            return -1;
        }
    }
    #endregion
}
