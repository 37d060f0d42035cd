/// <summary>
/// Capability switches in which every Supports… method is virtual and returns false unless a
/// subclass overrides it. MatchesAnyRuleOne, CheckMode, CheckState and CheckExtended each OR
/// together a fixed chain of virtual predicates. They call the predicates in order and stop at the
/// first one that returns true. So with no overrides every query answers false. The alias methods
/// at the end are not virtual and forward to existing switches, so an alias cannot disagree with
/// the switch it reads.
/// </summary>
public class FlagSet
{
	public virtual bool SupportsRounding()
	{
		return false;
	}
	public virtual bool SupportsSorting()
	{
		return false;
	}
	public virtual bool SupportsPaging()
	{
		return false;
	}
	public virtual bool SupportsCaching()
	{
		return false;
	}
	public virtual bool SupportsNesting()
	{
		return false;
	}
	public virtual bool SupportsFolding()
	{
		return false;
	}
	public virtual bool SupportsTagging()
	{
		return false;
	}
	public virtual bool SupportsMerging()
	{
		return false;
	}
	public virtual bool SupportsFiltering()
	{
		return false;
	}
	public virtual bool SupportsPadding()
	{
		return false;
	}
	public virtual bool SupportsFraming()
	{
		return false;
	}
	public virtual bool SupportsBlending()
	{
		return false;
	}
	public virtual bool SupportsScaling()
	{
		return false;
	}
	public virtual bool SupportsTiling()
	{
		return false;
	}
	public virtual bool SupportsMasking()
	{
		return false;
	}
	public virtual bool SupportsRouting()
	{
		return false;
	}
	public virtual bool SupportsPooling()
	{
		return false;
	}
	public virtual bool SupportsLocking()
	{
		return false;
	}
	public virtual bool SupportsQueuing()
	{
		return false;
	}
	public virtual bool SupportsMapping()
	{
		return false;
	}
	public virtual bool SupportsHashing()
	{
		return false;
	}
	public virtual bool SupportsSizing()
	{
		return false;
	}
	public virtual bool SupportsTiming()
	{
		return false;
	}
	public virtual bool SupportsStreaming()
	{
		return false;
	}
	public virtual bool SupportsTracing()
	{
		return false;
	}
	public virtual bool SupportsLogging()
	{
		return false;
	}
	public virtual bool SupportsPruning()
	{
		return false;
	}
	public virtual bool SupportsGrouping()
	{
		return false;
	}
	public bool MatchesAnyRuleOne()
	{
		// Hooks run in order One through Six and then MatchesFallback. For example, if
		// MatchesFilterTwo returns true, Three through Six and the fallback are never called and
		// the result is true. The fallback's value decides the result only when all six filters
		// return false.
		bool flag = this.MatchesFilterOne();
		checked
		{
			bool result;
			if (!flag)
			{
				bool flag2 = this.MatchesFilterTwo();
				if (!flag2)
				{
					bool flag3 = this.MatchesFilterThree();
					if (!flag3)
					{
						bool flag4 = this.MatchesFilterFour();
						if (!flag4)
						{
							bool flag5 = this.MatchesFilterFive();
							if (!flag5)
							{
								bool flag6 = this.MatchesFilterSix();
								if (!flag6)
								{
									result = this.MatchesFallback();
									return result;
								}
							}
						}
					}
				}
			}
			result = true;
			return result;
		}
	}
	public virtual bool MatchesFilterOne()
	{
		return false;
	}
	public virtual bool MatchesFilterTwo()
	{
		return false;
	}
	public virtual bool MatchesFilterThree()
	{
		return false;
	}
	public virtual bool MatchesFilterFour()
	{
		return false;
	}
	public virtual bool MatchesFilterFive()
	{
		return false;
	}
	public virtual bool MatchesFilterSix()
	{
		return false;
	}
	public virtual bool MatchesFallback()
	{
		return false;
	}
	public bool ReadFlag()
	{
		// ReadFlag is not virtual, so subclasses change its answer by overriding ReadFlagValue.
		return this.ReadFlagValue();
	}
	public bool CheckMode()
	{
		// Short-circuit OR of BindingOne, BindingTwo and BindingThree in that order; BindingThree
		// runs only when the first two are false.
		bool flag = this.BindingOne();
		checked
		{
			bool result;
			if (!flag)
			{
				bool flag2 = this.BindingTwo();
				if (!flag2)
				{
					result = this.BindingThree();
				}
				else
				{
					result = true;
				}
			}
			else
			{
				result = true;
			}
			return result;
		}
	}
	public virtual bool BindingOne()
	{
		return false;
	}
	public virtual bool BindingTwo()
	{
		return false;
	}
	public virtual bool BindingThree()
	{
		return false;
	}
	public virtual bool ReadFlagValue()
	{
		return false;
	}
	public bool CheckState()
	{
		// True if IndexingOne is true; IndexingTwo is consulted only otherwise.
		bool flag = this.IndexingOne();
		checked
		{
			bool result;
			if (!flag)
			{
				result = this.IndexingTwo();
			}
			else
			{
				result = true;
			}
			return result;
		}
	}
	public virtual bool IndexingOne()
	{
		return false;
	}
	public virtual bool IndexingTwo()
	{
		return false;
	}
	public virtual bool CheckExtended()
	{
		// Unlike the other combiners this one is virtual, so a subclass may replace the whole
		// chain. Otherwise three Buffering hooks, then four Zipping hooks, then CheckFallback are
		// tried in order, and the first true ends the chain.
		bool flag = this.BufferingOne();
		checked
		{
			if (!flag)
			{
				bool flag2 = this.BufferingTwo();
				if (!flag2)
				{
					bool flag3 = this.BufferingThree();
					if (!flag3)
					{
						bool flag4 = this.ZippingOne();
						if (!flag4)
						{
							bool flag5 = this.ZippingTwo();
							if (!flag5)
							{
								bool flag6 = this.ZippingThree();
								if (!flag6)
								{
									bool flag7 = this.ZippingFour();
									if (!flag7)
									{
										bool result = this.CheckFallback();
										return result;
									}
								}
							}
						}
					}
				}
			}
			return true;
		}
	}
	public virtual bool BufferingOne()
	{
		return false;
	}
	public virtual bool BufferingTwo()
	{
		return false;
	}
	public virtual bool BufferingThree()
	{
		return false;
	}
	public virtual bool ZippingOne()
	{
		return false;
	}
	public virtual bool ZippingTwo()
	{
		return false;
	}
	public virtual bool ZippingThree()
	{
		return false;
	}
	public virtual bool ZippingFour()
	{
		return false;
	}
	public virtual bool CheckFallback()
	{
		return false;
	}

	// the names the general settings panel uses for two of the switches above
	public bool SupportsSecondId()
	{
		// Not virtual, so its value can only be changed by overriding SupportsCaching.
		return SupportsCaching();
	}

	public bool SupportsLockPassword()
	{
		// SupportsLockPassword, SupportsWrapping and SupportsTrimming all return
		// SupportsFiltering, so one override of SupportsFiltering switches all three together.
		return SupportsFiltering();
	}

	// and the names the XML import and export use for the lock password's and the start frequency's
	public bool SupportsWrapping()
	{
		return SupportsFiltering();
	}

	public bool SupportsTrimming()
	{
		return SupportsFiltering();
	}

	public bool BindingFour()
	{
		// Not virtual and identical to BindingOne. Because CheckMode also tests BindingOne first,
		// a true BindingOne makes both BindingFour and CheckMode true.
		return BindingOne();
	}
}
