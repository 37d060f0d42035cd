/*
 * Strips and rebuilds the decorations on a Type: array, by-ref and pointer. GetRankSpecs pushes
 * one ChannelSlot per layer, from outermost to innermost. ParseRankSpecs pushes by-ref and pointer
 * layers read from the end of a type-name string. ApplyRankSpecs pops the slots and applies them
 * to a base type, and it empties the list it is given. A round trip rebuilds the original type
 * only if Pop returns the slot pushed last first.
 */
using System;

internal static class TypeHelper
{
// Methods
public static Type UnwrapTypeDecorations(Type type)
{
// Recurses until no layer is left, so int[]& becomes int[] and then int.
if (!type.IsByRef && !type.IsArray)
{
if (!type.IsPointer)
{
return type;
}
}
return UnwrapTypeDecorations(type.GetElementType());
}

public static Type UnwrapElementType(Type type)
{
// Removes only one by-ref or pointer layer and leaves arrays alone, so int[]& becomes int[] and
// int[] is unchanged.
if (type.HasElementType && !type.IsArray)
{
type = type.GetElementType();
}
return type;
}

public static RankList<ChannelSlot> GetRankSpecs(System.Type t)
{
    RankList<ChannelSlot> specList = new RankList<ChannelSlot>();
    Type t2 = t;
    while (true)
    {
        if(t2.IsArray)
        {
            // The rank separates int[] (rank 1) from int[,] (rank 2).
            ChannelSlot spec = new ChannelSlot() { Owner = ItemRef.Array, Index = t2.GetArrayRank() };
            specList.Push(spec);
        }
        else if (t2.IsByRef)
        {
            ChannelSlot spec = new ChannelSlot() { Owner = ItemRef.ByRef };
            specList.Push(spec);
        }
        else if (t2.IsPointer)
        {
            ChannelSlot spec = new ChannelSlot() { Owner = ItemRef.Pointer };
            specList.Push(spec);
        }
        else
        {
            break;
        }
        t2 = t2.GetElementType();
    }
    return specList;
}

public static RankList<ChannelSlot> ParseRankSpecs(string t)
{
    string typeString = t;
    RankList<ChannelSlot> specList = new RankList<ChannelSlot>();
    while (true)
    {
        // Each match removes exactly one character, so each suffix from StringTable is treated as
        // one character long. Array suffixes are not read here.
        if (typeString.EndsWith(StringTable.GetString(1259983367), StringComparison.Ordinal))
        {
            specList.Push(new ChannelSlot() { Owner = ItemRef.ByRef });
            typeString = typeString.Substring(0, typeString.Length - 1);
        }
        else if (typeString.EndsWith(StringTable.GetString(1259983375), StringComparison.Ordinal))
        {
            specList.Push(new ChannelSlot() { Owner = ItemRef.Pointer });
            typeString = typeString.Substring(0, typeString.Length - 1);
        }
        else
        {
            break;
        }
    }
    return specList;
}

public static Type ApplyRankSpecs(Type type, RankList<ChannelSlot> specList)
{
    Type newType = type;
    while (specList.Count > 0)
    {
        ChannelSlot spec = specList.Pop();
        switch (spec.Owner)
        {
            case ItemRef.Array:
                // Rank 1 uses MakeArrayType() to give the vector T[], because MakeArrayType(1)
                // would give the distinct type T[*].
                if (spec.Index == 1)
                {
                    newType = newType.MakeArrayType();
                }
                else
                {
                    newType = newType.MakeArrayType(spec.Index);
                }
                break;
            case ItemRef.ByRef:
                newType = newType.MakeByRefType();
                break;
            case ItemRef.Pointer:
                newType = newType.MakePointerType();
                break;
        }
    }
    return newType;
}
}
