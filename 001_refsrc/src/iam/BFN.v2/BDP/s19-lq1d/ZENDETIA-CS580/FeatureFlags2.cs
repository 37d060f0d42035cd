/// <summary>
/// Supplies ten boolean queries that each return false unless a subclass overrides them, so a plain
/// instance answers no to all of them. No state is shared, and the calls can come in any order.
/// </summary>
public class FeatureFlags2 {

    #region 'functions'

    /// <summary>
    /// Overriding one method changes only that answer; the other nine still return false.
    /// </summary>
    public virtual bool IsAllowedRead() {

        return false;
    }

    public virtual bool CanShowMainForm() {

        return false;
    }

    public virtual bool IsExportable() {

        return false;
    }

    public virtual bool IsImportable() {

        return false;
    }

    public virtual bool IsCached() {

        return false;
    }

    public virtual bool IsReadOnly() {

        return false;
    }

    public virtual bool IsDeleted() {

        return false;
    }

    public virtual bool IsHidden() {

        return false;
    }

    public virtual bool IsLocked() {

        return false;
    }

    public virtual bool IsArchived() {

        return false;
    }

    #endregion 'functions'
}
