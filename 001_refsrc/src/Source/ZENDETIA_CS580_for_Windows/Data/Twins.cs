/*
 * Builds a fixed set of DeviceIdentity records once, in the static constructor, and answers
 * lookups against them. Each record gets a fresh DeviceInfo from CreateDeviceInfo, three
 * StringTable entries, an array of DeviceMode values from WindowSizes, and a trailing bool, string
 * and bool. All twenty-nine records can be reached through their own getters, but only two of them
 * go into the shared profiles array, so the sorted listings and the FindProfile and HasProfile
 * lookups see just those two. IsSameDevice works through the getters instead and treats seven
 * fixed pairs of records as interchangeable. The static constructor finishes before any member
 * runs, so callers need no set-up call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALBETIX.IO.USB;

public static class DeviceProfiles
{
    #region Fields

    /// <summary>
    /// Shared array behind SortedProfiles, FindProfile and HasProfile; it holds only profile07 and
    /// profile08, and SortedProfiles reorders it in place.
    /// </summary>
    private static DeviceIdentity[] profiles;
    /// <summary>
    /// Each profileNN field is assigned exactly once in the static constructor and is returned as
    /// the same instance by its matching GetProfileNN getter.
    /// </summary>
    private static DeviceIdentity profile01;
    private static DeviceIdentity profile02;
    private static DeviceIdentity profile03;
    private static DeviceIdentity profile04;
    private static DeviceIdentity profile05;
    private static DeviceIdentity profile06;
    private static DeviceIdentity profile07;
    private static DeviceIdentity profile08;
    private static DeviceIdentity profile09;
    private static DeviceIdentity profile10;
    private static DeviceIdentity profile11;
    private static DeviceIdentity profile12;
    private static DeviceIdentity profile13;
    private static DeviceIdentity profile14;
    private static DeviceIdentity profile15;
    private static DeviceIdentity profile16;
    private static DeviceIdentity profile17;
    private static DeviceIdentity profile18;
    private static DeviceIdentity profile19;
    private static DeviceIdentity profile20;
    private static DeviceIdentity profile21;
    private static DeviceIdentity profile22;
    private static DeviceIdentity profile23;
    private static DeviceIdentity profile24;
    private static DeviceIdentity profile25;
    private static DeviceIdentity profile26;
    private static DeviceIdentity profile27;
    private static DeviceIdentity profile28;
    private static DeviceIdentity profile29;

    #endregion

    #region Constructor

    /// <summary>
    /// No record refers to another, so the records may be built in any order, but the profiles
    /// array must be filled last because it reads fields assigned above; built any earlier, it
    /// would hold nulls.
    /// </summary>
    static DeviceProfiles()
    {
        // Records come in two shapes: this one passes true, an empty string and false, and its
        // mode list includes MediumSize; every mode list in this constructor starts with LargeSize
        // and ends with SmallSize then ExtraLargeSize.
        profile03 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985773), StringTable.Get(1259985790), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile01 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985556), StringTable.Get(1259985573), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        // The other shape passes false, repeats its own first StringTable entry as the string
        // argument, and ends with true; profile02, 08, 10, 12, 14, 20, 22 and 24 use it, and all
        // of them except profile12 also drop MediumSize and keep WideSize.
        profile02 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985556), StringTable.Get(1259985595), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            false, StringTable.Get(1259985556), true);

        profile04 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985612), StringTable.Get(1259985629), StringTable.Get(1259985646),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile05 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985651), StringTable.Get(1259985412), StringTable.Get(1259985429),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile06 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985434), StringTable.Get(1259985451), StringTable.Get(1259985468),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        // profile07 and profile08 share their first StringTable entry and are the only two records
        // placed in the profiles array below.
        profile07 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985473), StringTable.Get(1259985490), StringTable.Get(1259985468),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile08 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985473), StringTable.Get(1259985507), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            false, StringTable.Get(1259985473), true);

        profile09 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985524), StringTable.Get(1259985284), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile10 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985524), StringTable.Get(1259985301), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            false, StringTable.Get(1259985524), true);

        // profile11 and profile12 differ from the other pairs: both keep MediumSize and neither
        // lists WideSize, although profile12 still uses the false, repeated-string, true shape.
        profile11 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985318), StringTable.Get(1259985334), StringTable.Get(1259985468),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile12 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985318), StringTable.Get(1259985351), StringTable.Get(1259985468),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            false, StringTable.Get(1259985318), true);

        profile13 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985352), StringTable.Get(1259985368), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile14 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985352), StringTable.Get(1259985595), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            false, StringTable.Get(1259985352), true);

        profile15 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985385), StringTable.Get(1259985401), StringTable.Get(1259985646),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile16 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985162), StringTable.Get(1259985178), StringTable.Get(1259985429),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile17 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985195), StringTable.Get(1259985212), StringTable.Get(1259985229),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile18 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985234), StringTable.Get(1259985250), StringTable.Get(1259985229),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile19 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985267), StringTable.Get(1259985027), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile20 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985267), StringTable.Get(1259985044), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            false, StringTable.Get(1259985267), true);

        profile21 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985061), StringTable.Get(1259985077), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile22 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985061), StringTable.Get(1259985094), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            false, StringTable.Get(1259985061), true);

        profile23 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985111), StringTable.Get(1259985113), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile24 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985111), StringTable.Get(1259985130), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.WideSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            false, StringTable.Get(1259985111), true);

        profile25 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985147), StringTable.Get(1259984909), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile26 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259984926), StringTable.Get(1259984938), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile27 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259984955), StringTable.Get(1259984983), StringTable.Get(1259985590),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        profile28 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259984984), StringTable.Get(1259985012), StringTable.Get(1259985229),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        // profile29 uses the same first StringTable entry as profile09 and profile10 but is not
        // part of their pair in IsSameDevice, so comparing its model code falls through to plain
        // equality there.
        profile29 = new DeviceIdentity(CreateDeviceInfo(),
            StringTable.Get(1259985524), StringTable.Get(1259986821), StringTable.Get(1259985551),
            new DeviceMode[] { WindowSizes.LargeSize(), WindowSizes.MediumSize(), WindowSizes.SmallSize(), WindowSizes.ExtraLargeSize() },
            true, string.Empty, false);

        // Only these two records can ever be returned by SortedProfiles, SortedEnabledProfiles,
        // FindProfile or HasProfile; every other record is reachable only through its getter.
        profiles = new DeviceIdentity[] 
        { 
            profile07,
            profile08
        };
    }
    #endregion

    #region Public Static Methods

    /// <summary>
    /// Sorts the shared static array in place with ProductNameComparer and returns that same array
    /// reference, not a copy, so anything a caller writes into the result changes what later calls
    /// and lookups see; once sorted, repeated calls leave the order as it is.
    /// </summary>
    public static DeviceIdentity[] SortedProfiles()
    {
        Array.Sort(profiles, new ProductNameComparer());
        return profiles;
    }

    /// <summary>
    /// Copies the records whose IsListed returns true into a new list before sorting, so the shared
    /// array's order is not touched; if none are listed, the result is an empty array rather than
    /// null.
    /// </summary>
    public static DeviceIdentity[] SortedEnabledProfiles()
    {
        List<DeviceIdentity> anList = new List<DeviceIdentity>();
        foreach (DeviceIdentity twinPair in profiles)
        {
            if (twinPair.IsListed())
            {
                anList.Add(twinPair);
            }
        }
        DeviceIdentity[] twinPairArray = anList.ToArray();
        Array.Sort(twinPairArray, new ProductNameComparer());
        return twinPairArray;
    }

    /// <summary>
    /// Each getter returns the single shared instance built in the static constructor, so changes
    /// made through one caller's reference are seen by every other caller.
    /// </summary>
    public static DeviceIdentity GetProfile01()
    {
        return profile01;
    }

    public static DeviceIdentity GetProfile02()
    {
        return profile02;
    }

    public static DeviceIdentity GetProfile03()
    {
        return profile03;
    }

    public static DeviceIdentity GetProfile04()
    {
        return profile04;
    }

    public static DeviceIdentity GetProfile05()
    {
        return profile05;
    }

    public static DeviceIdentity GetProfile06()
    {
        return profile06;
    }

    public static DeviceIdentity GetProfile07()
    {
        return profile07;
    }

    public static DeviceIdentity GetProfile08()
    {
        return profile08;
    }

    public static DeviceIdentity GetProfile09()
    {
        return profile09;
    }

    public static DeviceIdentity GetProfile10()
    {
        return profile10;
    }

    public static DeviceIdentity GetProfile11()
    {
        return profile11;
    }

    public static DeviceIdentity GetProfile12()
    {
        return profile12;
    }

    public static DeviceIdentity GetProfile13()
    {
        return profile13;
    }

    public static DeviceIdentity GetProfile14()
    {
        return profile14;
    }

    public static DeviceIdentity GetProfile15()
    {
        return profile15;
    }

    public static DeviceIdentity GetProfile16()
    {
        return profile16;
    }

    public static DeviceIdentity GetProfile17()
    {
        return profile17;
    }

    public static DeviceIdentity GetProfile18()
    {
        return profile18;
    }

    public static DeviceIdentity GetProfile19()
    {
        return profile19;
    }

    public static DeviceIdentity GetProfile20()
    {
        return profile20;
    }

    public static DeviceIdentity GetProfile21()
    {
        return profile21;
    }

    public static DeviceIdentity GetProfile22()
    {
        return profile22;
    }

    public static DeviceIdentity GetProfile23()
    {
        return profile23;
    }

    public static DeviceIdentity GetProfile24()
    {
        return profile24;
    }

    public static DeviceIdentity GetProfile25()
    {
        return profile25;
    }

    public static DeviceIdentity GetProfile26()
    {
        return profile26;
    }

    public static DeviceIdentity GetProfile27()
    {
        return profile27;
    }

    public static DeviceIdentity GetProfile28()
    {
        return profile28;
    }

    public static DeviceIdentity GetProfile29()
    {
        return profile29;
    }

    /// <summary>
    /// Returns a new DeviceInfo on every call, so no two records share one instance, but all of
    /// them carry the same two GUIDs and the same DeviceID string, stored exactly as written.
    /// </summary>
    public static DeviceInfo CreateDeviceInfo()
    {
        Guid ClassGuid = new Guid("36fc9e60-c465-11cf-8056-444553540000");
        Guid InterfaceClassGuid = new Guid("a5dcbf10-6530-11d2-901f-00c04fb951ed");

        DeviceInfo info = new DeviceInfo();
        info.ClassGuid = ClassGuid;
        info.InterfaceClassGuid = InterfaceClassGuid;
        // The verbatim string keeps the backslash literal, and the trailing asterisk is stored as
        // an ordinary character of the ID.
        info.DeviceID = @"USB\ROOT_HUB*";

        return info;
    }

    #endregion

    #region Internal Static Methods

    /// <summary>
    /// Scans the two records in the shared array after re-sorting it, comparing with == on strings,
    /// which is ordinal and case-sensitive; it returns the first match in sorted order, or null
    /// when nothing matches, so callers must check for null.
    /// </summary>
    internal static DeviceIdentity FindProfile(string vendorId)
    {
        foreach (DeviceIdentity pair in SortedProfiles())
        {
            if (pair.ModelCode() == vendorId)
            {
                return pair;
            }
        }
        return null;
    }

    /// <summary>
    /// Looks up firstVId in seven fixed pairs of records; if it matches either member of a pair,
    /// the answer is whether secondVId matches either member of that same pair, otherwise plain
    /// equality decides. For example, with firstVId equal to profile10's model code and secondVId
    /// equal to profile09's, the first branch returns true; if secondVId were any other code, the
    /// method would return false without reaching the final check. A null firstVId throws
    /// NullReferenceException at the first Equals call.
    /// </summary>
    internal static bool IsSameDevice(string firstVId, string secondVId)
    {
        if (firstVId.Equals(GetProfile09().ModelCode()) || firstVId.Equals(GetProfile10().ModelCode()))
        {
            // The pairs are checked in the order written and the first pair that firstVId matches
            // decides the result, so a model code shared by two pairs would only ever be judged
            // against the earlier pair.
            return secondVId.Equals(GetProfile09().ModelCode()) || secondVId.Equals(GetProfile10().ModelCode());
        }

        // Each branch reads ModelCode through the getters on every call rather than caching it, so
        // the comparison always uses the records' current values.
        if (firstVId.Equals(GetProfile19().ModelCode()) || firstVId.Equals(GetProfile20().ModelCode()))
        {
            return secondVId.Equals(GetProfile19().ModelCode()) || secondVId.Equals(GetProfile20().ModelCode());
        }

        if (firstVId.Equals(GetProfile13().ModelCode()) || firstVId.Equals(GetProfile14().ModelCode()))
        {
            return secondVId.Equals(GetProfile13().ModelCode()) || secondVId.Equals(GetProfile14().ModelCode());
        }

        if (firstVId.Equals(GetProfile21().ModelCode()) || firstVId.Equals(GetProfile22().ModelCode()))
        {
            return secondVId.Equals(GetProfile21().ModelCode()) || secondVId.Equals(GetProfile22().ModelCode());
        }

        if (firstVId.Equals(GetProfile23().ModelCode()) || firstVId.Equals(GetProfile24().ModelCode()))
        {
            return secondVId.Equals(GetProfile23().ModelCode()) || secondVId.Equals(GetProfile24().ModelCode());
        }

        // profile07 and profile08 are the only records that appear both in the profiles array and
        // among these pairs.
        if (firstVId.Equals(GetProfile07().ModelCode()) || firstVId.Equals(GetProfile08().ModelCode()))
        {
            return secondVId.Equals(GetProfile07().ModelCode()) || secondVId.Equals(GetProfile08().ModelCode());
        }

        if (firstVId.Equals(GetProfile11().ModelCode()) || firstVId.Equals(GetProfile12().ModelCode()))
        {
            return secondVId.Equals(GetProfile11().ModelCode()) || secondVId.Equals(GetProfile12().ModelCode());
        }

        // Reached only when firstVId matches no paired record; it is an exact, case-sensitive
        // ordinal comparison, returns false for a null secondVId, and does not consult the
        // profiles array at all.
        return firstVId.Equals(secondVId);
    }

    /// <summary>
    /// Follows the same scan as FindProfile, including re-sorting the shared array, and returns
    /// true exactly when FindProfile would return a record for the same vendorId.
    /// </summary>
    internal static bool HasProfile(string vendorId)
    {
        foreach (DeviceIdentity pair in SortedProfiles())
        {
            if (pair.ModelCode() == vendorId)
            {
                return true;
            }
        }
        return false;
    }

    #endregion
}
