/*
 * Holds a single integer count as a state value of kind Counter, next to the Version it inherits.
 * Clone builds a new instance with the same count and version, and CopyFrom overwrites this
 * instance from another value and returns it for chaining.
 */
using System;
using System.Windows.Forms;

#region [Class CounterState]

internal sealed class CounterState : ICloneableState
{
    #region 字段定义

    private int counter; 

    #endregion
    #region 属性定义

    #region [Counter]
    /// <summary>
    /// 计数值.
    /// </summary>
    public int Counter
    {
        get { return counter; }
        set { counter = value; }
    }
    #endregion

    #region [Kind]
    /// <summary>
    /// 数据类型.
    /// </summary>
    public override ValueKind Kind()
    {
        return ValueKind.Counter;
    }
    #endregion
    #endregion

    #region 实现接口:ICloneableState

    /// <summary>
    /// 返回此类的副本.
    /// </summary>
    /// <returns>返回此类的副本.</returns>
    public override TypedValue Clone()
    {
        CounterState retObj = new CounterState();
        retObj.Counter = Counter;
        retObj.Version = Version;
        
        return retObj;
    }

    /// <summary>
    /// 设置自身.
    /// </summary>
    public override TypedValue CopyFrom(TypedValue source)
    {
        // Version is copied before the kind check, so a source of any other kind still overwrites
        // Version before the exception is thrown.
        Version = source.Version;
        switch (source.Kind())
        {
            case ValueKind.Counter:
                Counter = ((CounterState)source).Counter;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }

    #endregion
}

#endregion
