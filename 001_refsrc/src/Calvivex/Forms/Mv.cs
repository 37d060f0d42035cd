/// <summary>
/// 機能の有無を表す基底クラス。
/// </summary>
public class CapabilityBase {

	/// <summary>
	/// 読み取り専用かどうか。
	/// </summary>
	/// <returns>
	/// 既定では 偽。
	/// </returns>
	public virtual bool IsReadOnly ()
	{
		return false;
	}

	/// <summary>
	/// 変更済みかどうか。
	/// </summary>
	/// <returns>
	/// 既定では 偽。
	/// </returns>
	public virtual bool IsDirty ()
	{
		return false;
	}

	/// <summary>
	/// 書き出しができるかどうか。
	/// </summary>
	/// <returns>
	/// 既定では 偽。
	/// </returns>
	public virtual bool CanExport ()
	{
		return false;
	}

	/// <summary>
	/// 読み込みができるかどうか。
	/// </summary>
	/// <returns>
	/// 既定では 偽。
	/// </returns>
	public virtual bool CanImport ()
	{
		return false;
	}

	/// <summary>
	/// 対応しているかどうか。
	/// </summary>
	/// <returns>
	/// 既定では 偽。
	/// </returns>
	public virtual bool IsSupported ()
	{
		return false;
	}

	/// <summary>
	/// 変更があるかどうか。
	/// </summary>
	/// <returns>
	/// 既定では 偽。
	/// </returns>
	public virtual bool HasChanges ()
	{
		return false;
	}

	public bool HasVersionText ()
	{
		return CanImport ();
	}
}
