/*
 * Pairs the numeric call-type codes 0, 1 and 4 with their localized display labels, in that order.
 */
using System.Collections.Generic;

public static class CallTypeTable
{
    public static List<KeyValuePair<int, string>> CallTypeEntries = new List<KeyValuePair<int, string>>()
    {
        new KeyValuePair<int,string>(0,Lang.Key_GroupCall),
        new KeyValuePair<int,string>(1,Lang.Key_SingleCall),
        new KeyValuePair<int,string>(4,Lang.Key_SelectiveCall)
    };
}
