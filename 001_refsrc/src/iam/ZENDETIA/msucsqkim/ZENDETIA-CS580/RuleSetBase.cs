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
        
        return ( mf_enuL50HK().dku() || mf_enuL50Main().dku() || mf_enuL50Fin().dku() || GetQuaternaryState().dku() || GetQuinaryState().dku() || GetSenaryState().dku() || mf_enuModifyMail().dku() || mf_enuSystem().dku() || GetRootState().dku() || GetFallbackState().dku());
    }
    
    #region '权限'

    public abstract List<IdNamePair> mp_GetSubItemAuth(QueryFilter enuCallType );

    public abstract List<CallTypeItem> mf_GetActionAuth( CallTypes enuCallType, bool blnClientAuthSource );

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
}
