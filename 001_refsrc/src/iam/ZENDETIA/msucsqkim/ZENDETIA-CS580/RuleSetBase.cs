/*
 * Supplies default answers to a set of permission queries that derived rule sets override. Every
 * ChannelPair getter returns the _mt value created in the constructor, and the integer queries
 * return -1. HasPendingWork asks ten of these getters whether their pair has any function. The
 * last region forwards alternative names to the virtual methods, so overriding one virtual changes
 * every alias bound to it.
 */
using System.Collections.Generic;
using JALBETIX.DP015.BaseClass.Datas;
using JALBETIX.DP015.BaseClass;

public abstract class RuleSetBase {

    #region '字段/属性'

    private ChannelPair _mt;

    #endregion

    protected RuleSetBase() {

        _mt = new ChannelPair();
    }

    #region 'functions'

    /// <summary>
    /// -1 is the answer when a derived class defines no value.
    /// </summary>
    public virtual int mi_LoginType() {

        return -1;
    }

    public virtual int mi_FormType() {

        return -1;
    }

    public virtual int mi_LogonThumbType() {

        return -1;
    }

    public bool HasPendingWork() {
        
        // The checks stop at the first pair that reports a function. Without overrides, all ten
        // calls check _mt.
        return ( mf_enuL50HK().HasAnyFunction() || mf_enuL50Main().HasAnyFunction() || mf_enuL50Fin().HasAnyFunction() || GetQuaternaryState().HasAnyFunction() || GetQuinaryState().HasAnyFunction() || GetSenaryState().HasAnyFunction() || mf_enuModifyMail().HasAnyFunction() || mf_enuSystem().HasAnyFunction() || GetRootState().HasAnyFunction() || GetFallbackState().HasAnyFunction());
    }
    
    #region '权限'

    public virtual List<IdNamePair> mp_GetSubItemAuth(QueryFilter enuCallType ) {
        // 按键功能: 编号写入电台, 名称取自语言文件 (0x1550 起)
        List<IdNamePair> functions = new List<IdNamePair>();
        // Returns 27 entries with codes 0 to 26, each named by text ID 0x1550 plus the code; for
        // example, code 3 takes text 0x1553.
        for ( int code = 0; code < KeyFunctionCount; code++ ) {
            functions.Add( new IdNamePair( code, LanguageManager.GetTextById( 0x1550 + code ) ) );
        }
        return functions;
    }

    private const int KeyFunctionCount = 27;

    public virtual List<CallTypeItem> mf_GetActionAuth( CallTypes enuCallType, bool blnClientAuthSource ) {
        // 一键呼叫可用的方式: 个呼/组呼, 有短信功能时另加呼叫提示和短信
        List<CallTypeItem> items = new List<CallTypeItem>();
        // A Private call type gets PrivateCall, plus CallIndication when the flag is set. Any
        // other type gets GroupCall. The flag then appends ShortMessage. So Private with true
        // yields PrivateCall, CallIndication and ShortMessage in that order, while a group type
        // with false yields only GroupCall.
        if ( enuCallType == CallTypes.Private ) {
            items.Add( new CallTypeItem( OneTouchCallTypes.PrivateCall, LanguageManager.GetTextById( 0x1510 ) ) );
            if ( blnClientAuthSource ) {
                items.Add( new CallTypeItem( OneTouchCallTypes.CallIndication, LanguageManager.GetTextById( 0x1512 ) ) );
            }
        } else {
            items.Add( new CallTypeItem( OneTouchCallTypes.GroupCall, LanguageManager.GetTextById( 0x1511 ) ) );
        }
        if ( blnClientAuthSource ) {
            items.Add( new CallTypeItem( OneTouchCallTypes.ShortMessage, LanguageManager.GetTextById( 0x1513 ) ) );
        }
        return items;
    }

    public virtual ChannelPair mf_enuL50HK() {

        return _mt;
    }

    public virtual ChannelPair mf_enuL50Main() {

        return _mt;
    }

    public virtual ChannelPair mf_enuL50Fin() {

        return _mt;
    }

    public virtual ChannelPair GetQuaternaryState() {

        return _mt;
    }

    public virtual ChannelPair GetQuinaryState() {

        return _mt;
    }

    public virtual ChannelPair GetSenaryState() {

        return _mt;
    }

    public virtual ChannelPair mf_enuModifyMail() {

        return _mt;
    }

    public virtual ChannelPair mf_enuSystem() {

        return _mt;
    }

    #endregion

    public virtual ChannelPair GetRootState() {

        return _mt;
    }

    public virtual ChannelPair GetFallbackState() {

        return _mt;
    }

    #endregion

    #region 'names the key panel uses'

    public ChannelPair GetPrimaryState() { return mf_enuL50HK(); }

    public ChannelPair GetSecondaryState() { return mf_enuL50Main(); }

    public ChannelPair GetTertiaryState() { return mf_enuL50Fin(); }

    /// <summary>
    /// GetAuxiliaryState and GetAlternateState both lead to mf_enuModifyMail, and three aliases
    /// here lead to mf_enuSystem.
    /// </summary>
    public ChannelPair GetAuxiliaryState() { return mf_enuModifyMail(); }

    public ChannelPair GetAuxiliaryChannelState() { return mf_enuSystem(); }

    public ChannelPair GetAlternateState() { return mf_enuModifyMail(); }

    public ChannelPair GetAlternateFirstState() { return mf_enuSystem(); }

    public ChannelPair GetBranchState() { return mf_enuSystem(); }

    public List<IdNamePair> GetOptions( QueryFilter filter ) { return mp_GetSubItemAuth( filter ); }

    public List<CallTypeItem> GetCallTypeItems( CallTypes callType, bool withMessages ) { return mf_GetActionAuth( callType, withMessages ); }

    /// <summary>
    /// These three aliases return -1 unless the matching mi_ method is overridden.
    /// </summary>
    public int GetTriggerValue() { return mi_LoginType(); }

    public int GetLinkedValue() { return mi_FormType(); }

    public int GetResetValue() { return mi_LogonThumbType(); }

    #endregion
}
