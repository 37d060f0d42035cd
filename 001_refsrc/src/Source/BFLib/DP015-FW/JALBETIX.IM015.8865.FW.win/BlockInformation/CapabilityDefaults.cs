/*
 * Supplies a base set of capability answers in which every flag is false and no tone options
 * exist, so subclasses override only what they support. A few non-virtual members forward to
 * virtual ones, so overriding one method changes several answers at once.
 */
#region Using Directives

using System.Windows.Forms;

using JALBETIX.IO;
using JALBETIX.PO.UIText;

#endregion


/// <summary>
/// 機能フラグの既定値
/// </summary>
public class CapabilityDefaults : CapabilityFlags
{
	public virtual bool SupportsRecording()
	{
		return false;
	}

	public virtual bool SupportsPlayback()
	{
		return false;
	}

	public virtual bool SupportsMute()
	{
		return false;
	}

	public virtual bool SupportsAuxiliaryFeature()
	{
		return false;
	}

	public virtual bool AllowsRedial()
	{
		return false;
	}

	public virtual bool IsReadOnlyMode()
	{
		return false;
	}

	public virtual bool SupportsRemoteControl()
	{
		return false;
	}

	public virtual bool HasExtendedRange()
	{
		return false;
	}

	public virtual bool AllowsMultiSelect()
	{
		return false;
	}

	public virtual bool IsLegacyFormat()
	{
		return false;
	}

	public virtual bool SupportsScheduling()
	{
		return false;
	}

	public virtual bool HasEmergencyOverride()
	{
		return false;
	}

	public virtual bool IsTemplateLocked()
	{
		return false;
	}

	public virtual ToneOptionsBase GetToneOptions()
	{
		// Null means no tone options; ToneOptions forwards here, so it also yields null unless
		// this is overridden.
		return null;
	}

	// the names the channel panel uses
	public ToneOptionsBase ToneOptions()
	{
		return GetToneOptions();
	}

	/// <summary>
	/// SupportsTimer, SupportsMonitoring and SupportsSampling all return SupportsAuxiliaryFeature,
	/// so overriding that single method switches all three together.
	/// </summary>
	public bool SupportsTimer()
	{
		return SupportsAuxiliaryFeature();
	}

	// the names the XML import and export give the same check
	public bool SupportsMonitoring()
	{
		return SupportsAuxiliaryFeature();
	}

	public bool SupportsSampling()
	{
		return SupportsAuxiliaryFeature();
	}
}
