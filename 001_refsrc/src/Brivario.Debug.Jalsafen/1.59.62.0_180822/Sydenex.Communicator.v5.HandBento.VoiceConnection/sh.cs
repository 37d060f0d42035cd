/*
 * Decides whether calls are allowed and which call types to offer. Every check here returns true,
 * so a subclass narrows the behaviour by overriding the virtual members. CanCall and CanCallAny
 * combine those checks, and the two list methods each build and return a new list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using JALBETIX.DP015.BaseClass.Datas;

public class CallPolicy
{
    public virtual bool CanCall()
    {
        return CanCallPrivate() || CanCallInGroup();
    }

    public virtual bool CanCallPrivate() => true;

    public virtual bool CanCallInGroup() => true;

    public virtual bool CanCallDispatch() => true;

    public bool CanCallAny()
    {
        // CanCallDefault is consulted only when IsAlwaysAllowed returns false, so overriding
        // CanCallDefault alone does not change this result.
        if (IsAlwaysAllowed())
        {
            return true;
        }
        return CanCallDefault();
    }

    public virtual bool IsAlwaysAllowed() => true;

    public virtual bool CanCallDefault() => true;

    /// <summary>
    /// 获取当前可用的呼叫类型。
    /// </summary>
    public virtual List<CallTypes> GetCallTypes()
    {
        List<CallTypes> vrIDs = new List<CallTypes>();
        vrIDs.Add(CallTypes.Private);
        vrIDs.Add(CallTypes.Group);
        vrIDs.Add(CallTypes.All);
        return vrIDs;
    }

    /// <summary>
    /// 获取所有呼叫类型。
    /// </summary>
    public virtual List<CallTypes> GetAllCallTypes()
    {
        List<CallTypes> vrIDs = new List<CallTypes>();
        vrIDs.Add(CallTypes.Private);
        vrIDs.Add(CallTypes.Group);
        vrIDs.Add(CallTypes.All);
        vrIDs.Add(CallTypes.Dispatch);
        vrIDs.Add(CallTypes.PC);
        vrIDs.Add(CallTypes.Repeater);
        return vrIDs;
    }
}
