/*
 * Defines a set of overridable yes/no checks that all answer false by default, plus five
 * non-virtual group checks that OR fixed sets of them together. Each group evaluates its members
 * in order, stops at the first true, and consults its fallback check only when every earlier
 * member is false. Several checks, such as IsAlpha, IsBeta, IsGamma, IsOmega and IsAlphaPrime
 * through IsDeltaPrime, belong to no group, so only direct callers see them. IsPiPrime forwards to
 * IsFallbackThree, so one override changes both IsPiPrime and the last step of MatchesGroupFive.
 */
#region
/// <summary>
/// A plain instance returns false from every method, including all five group checks; a subclass
/// changes results only by overriding individual checks.
/// </summary>
public class ConditionChecker
{
    public virtual bool IsAlpha()
    {
        return false;
    }

    public virtual bool IsBeta()
    {
        return false;
    }

    public virtual bool IsGamma()
    {
        return false;
    }

    /// <summary>
    /// Short-circuits in the order Delta, Epsilon, Zeta, then Eta, Theta, Iota, then IsFallbackOne.
    /// For example, a subclass whose IsZeta returns true makes this return true without calling
    /// IsEta or anything after it, so side effects in later overrides do not run.
    /// </summary>
    public bool MatchesGroupOne()
    {
        if (IsDelta())
        {
            return true;
        }
        if (IsEpsilon())
        {
            return true;
        }
        if (IsZeta())
        {
            return true;
        }
        if (IsEta() || IsTheta() || IsIota())
        {
            return true;
        }
        return IsFallbackOne();
    }

    public virtual bool IsDelta()
    {
        return false;
    }

    public virtual bool IsEpsilon()
    {
        return false;
    }

    public virtual bool IsZeta()
    {
        return false;
    }

    public virtual bool IsEta()
    {
        return false;
    }

    public virtual bool IsTheta()
    {
        return false;
    }

    public virtual bool IsIota()
    {
        return false;
    }

    public virtual bool IsFallbackOne()
    {
        return false;
    }

    /// <summary>
    /// True when IsKappa or IsLambda is true, and IsLambda runs only when IsKappa is false.
    /// </summary>
    public bool MatchesGroupTwo()
    {
        if (IsKappa())
        {
            return true;
        }
        return IsLambda();
    }

    public virtual bool IsKappa()
    {
        return false;
    }

    public virtual bool IsLambda()
    {
        return false;
    }

    /// <summary>
    /// Checks IsMu, IsNu and IsXi in that order and returns at the first true.
    /// </summary>
    public bool MatchesGroupThree()
    {
        if (IsMu())
        {
            return true;
        }
        if (IsNu())
        {
            return true;
        }
        return IsXi();
    }

    public virtual bool IsMu()
    {
        return false;
    }

    public virtual bool IsNu()
    {
        return false;
    }

    public virtual bool IsXi()
    {
        return false;
    }

    /// <summary>
    /// Tests nine named checks from Omicron to Psi in order, and only then IsFallbackTwo.
    /// </summary>
    public bool MatchesGroupFour()
    {
        if (IsOmicron())
        {
            return true;
        }
        if (IsPi())
        {
            return true;
        }
        if (IsRho())
        {
            return true;
        }
        if (IsSigma() || IsTau() || IsUpsilon() || IsPhi() || IsChi() || IsPsi())
        {
            return true;
        }
        return IsFallbackTwo();
    }

    public virtual bool IsOmicron()
    {
        return false;
    }

    public virtual bool IsPi()
    {
        return false;
    }

    public virtual bool IsRho()
    {
        return false;
    }

    public virtual bool IsSigma()
    {
        return false;
    }

    public virtual bool IsTau()
    {
        return false;
    }

    public virtual bool IsUpsilon()
    {
        return false;
    }

    public virtual bool IsPhi()
    {
        return false;
    }

    public virtual bool IsChi()
    {
        return false;
    }

    public virtual bool IsPsi()
    {
        return false;
    }

    public virtual bool IsFallbackTwo()
    {
        return false;
    }

    /// <summary>
    /// None of the group checks in this class call this check or the four Prime checks after it.
    /// </summary>
    public virtual bool IsOmega()
    {
        return false;
    }

    public virtual bool IsAlphaPrime()
    {
        return false;
    }

    public virtual bool IsBetaPrime()
    {
        return false;
    }

    public virtual bool IsGammaPrime()
    {
        return false;
    }

    public virtual bool IsDeltaPrime()
    {
        return false;
    }

    /// <summary>
    /// Tests eleven Prime checks from EpsilonPrime to OmicronPrime in order and falls back to
    /// IsFallbackThree.
    /// </summary>
    public bool MatchesGroupFive()
    {
        if (IsEpsilonPrime())
        {
            return true;
        }
        if (IsZetaPrime())
        {
            return true;
        }
        if (IsEtaPrime())
        {
            return true;
        }
        if (IsThetaPrime() || IsIotaPrime() || IsKappaPrime() || IsLambdaPrime() || IsMuPrime() || IsNuPrime() || IsXiPrime() || IsOmicronPrime())
        {
            return true;
        }
        return IsFallbackThree();
    }

    public virtual bool IsEpsilonPrime()
    {
        return false;
    }

    public virtual bool IsZetaPrime()
    {
        return false;
    }

    public virtual bool IsEtaPrime()
    {
        return false;
    }

    public virtual bool IsThetaPrime()
    {
        return false;
    }

    public virtual bool IsIotaPrime()
    {
        return false;
    }

    public virtual bool IsKappaPrime()
    {
        return false;
    }

    public virtual bool IsLambdaPrime()
    {
        return false;
    }

    public virtual bool IsMuPrime()
    {
        return false;
    }

    public virtual bool IsNuPrime()
    {
        return false;
    }

    public virtual bool IsXiPrime()
    {
        return false;
    }

    public virtual bool IsOmicronPrime()
    {
        return false;
    }

    public virtual bool IsFallbackThree()
    {
        return false;
    }

    /// <summary>
    /// Not virtual; its result follows any override of IsFallbackThree.
    /// </summary>
    public bool IsPiPrime()
    {
        return IsFallbackThree();
    }
}
#endregion
