/// <summary>
/// Answers permission questions through virtual flags that all return false here, so a subclass
/// grants a right only by overriding its method. HasAnyAccess and HasPrivilege OR their groups with
/// short-circuit evaluation, and the last four members forward to CanView, CanList, CanShare and
/// CanLock.
/// </summary>
public class Capabilities
{
  public virtual bool CanRead()
  {
    return false;
  }

  public virtual bool CanWrite()
  {
    return false;
  }

  public virtual bool CanEdit()
  {
    return false;
  }

  public virtual bool CanCreate()
  {
    return false;
  }

  public virtual bool CanDelete()
  {
    return false;
  }

  /// <summary>
  /// True once any of the four overridden checks returns true; the checks after it are then
  /// skipped.
  /// </summary>
  public virtual bool HasAnyAccess()
  {
    return CanView() || CanList() || CanSearch() || CanAdminister();
  }

  public virtual bool CanView()
  {
    return false;
  }

  public virtual bool CanList()
  {
    return false;
  }

  public virtual bool CanSearch()
  {
    return false;
  }

  public virtual bool CanAdminister()
  {
    return false;
  }

  public virtual bool HasPrivilege()
  {
    return CanOpen() || CanPrint() || CanShare() || CanLock() || CanUnlock() || CanExport();
  }

  public virtual bool CanOpen()
  {
    return false;
  }

  public virtual bool CanPrint()
  {
    return false;
  }

  public virtual bool CanShare()
  {
    return false;
  }

  public virtual bool CanLock()
  {
    return false;
  }

  public virtual bool CanUnlock()
  {
    return false;
  }

  public virtual bool CanExport()
  {
    return false;
  }

  // the names the XML reader and writer of the signalling system give the flags of its two groups, by place
  public bool CanRename()
  {
    // Non-virtual, so a subclass changes this result only by overriding CanView.
    return CanView();
  }

  public bool CanMove()
  {
    return CanList();
  }

  public bool CanImport()
  {
    return CanShare();
  }

  public bool CanArchive()
  {
    return CanLock();
  }
}
