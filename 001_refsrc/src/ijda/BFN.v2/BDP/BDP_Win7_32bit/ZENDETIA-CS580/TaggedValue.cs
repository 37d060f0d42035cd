/*
 * Keeps a call kind and a payload object together as one pair. SetKindAndPayload stores them,
 * GetKind and GetPayload read them, and Reset clears them.
 */
using JALBETIX.DP015.BaseClass;
using JALBETIX.DP015.BaseClass.Datas;

internal sealed class TaggedValue
{
    #region 'fields and properties'

    /// <summary>
    /// 呼叫类型
    /// </summary>
    private ClipboardMode _FormCallType;

    /// <summary>
    /// 传递对象源
    /// </summary>
    private object _FormCallSender;
    
    internal ClipboardMode GetKind()
    {
        return _FormCallType;
    }

    public object GetPayload()
    {
        return _FormCallSender;
    }

    public void Reset()
    {
        // The kind falls back to its zero value.
        _FormCallType = 0;
        _FormCallSender = null;
    }
    
    #endregion 'fields and properties'
    
    /// <summary>
    /// 注意线程安全
    /// </summary>
    public void SetKindAndPayload(ClipboardMode enuFormCallType, object oFormCallSender)
    {
        // The two fields are written one after the other with no lock, so callers sharing an
        // instance across threads must order this call against the getters themselves.
        _FormCallType = enuFormCallType;
        _FormCallSender = oFormCallSender;
    }


}
