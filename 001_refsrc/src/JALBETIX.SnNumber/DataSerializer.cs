public abstract class MetricSource
{
	public abstract int GetRows();

	public abstract int GetColumns();

	public abstract int GetOffsetX();

	public abstract int GetOffsetY();

	public abstract int GetDefaultValue();

	public abstract int GetMaxValue();

	public abstract int GetSlotStart();

	public abstract int GetSlotCount();

	public abstract int GetPriority();

	public abstract int GetWeight();

	public abstract int GetLimit();

	public abstract int GetCount();

	public abstract int GetStepSize();

	public abstract int GetBaseOffset();

	public abstract int GetHighThreshold();

	public abstract int GetLowThreshold();

	public int GetAlternateCount()
	{
		return this.GetColumns();
	}

	public bool IsBelowLimit()
	{
		int valueToTest = this.GetCount();
		return valueToTest < this.GetLimit();
	}
}
