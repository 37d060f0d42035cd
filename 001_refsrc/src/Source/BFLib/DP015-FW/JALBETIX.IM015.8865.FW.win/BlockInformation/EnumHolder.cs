#region Using Directives

using System;

#endregion


/// <summary>
/// 指定 Enum タイプを値に持つデータソースを作成する
/// </summary>
internal sealed class EnumHolder : TypedValue
{
	#region Field

	/// <summary>
	/// 対象 Enum タイプを保持するフィールド
	/// </summary>
	private System.Enum enumType;

	#endregion


	#region Constructor

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="type">対象 Enum タイプ</param>
	public EnumHolder(Enum type)
	{
		// A null value is rejected here, so GetValue never returns null for a constructed holder.
		if (type == null)
		{
			throw new ArgumentException();
		}
		this.enumType = type;
	}

	#endregion

	/// <summary>
	/// 保持している Enum 値 (the name the other values read it by)
	/// </summary>
	public Enum GetValue()
	{
		return this.enumType;
	}
}
