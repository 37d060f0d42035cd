public class CapabilityFlags
{
    public virtual bool CapabilityFlag01()
    {
        return false;
    }

    public virtual bool CapabilityFlag02()
    {
        return false;
    }

    public virtual bool CapabilityFlag03()
    {
        return false;
    }

    public virtual bool CapabilityFlag04()
    {
        return false;
    }

    public virtual bool CapabilityFlag05()
    {
        return false;
    }

    public virtual bool CapabilityFlag06()
    {
        return false;
    }

    public virtual bool CapabilityFlag07()
    {
        return false;
    }

    public virtual bool CapabilityFlag08()
    {
        return false;
    }

    public virtual bool CapabilityFlag09()
    {
        return false;
    }

    public virtual bool CapabilityFlag10()
    {
        return false;
    }

    public virtual bool CapabilityFlag11()
    {
        return false;
    }

    public virtual bool CapabilityFlag12()
    {
        return false;
    }

    public virtual bool CapabilityFlag13()
    {
        return false;
    }

    public virtual bool CapabilityFlag14()
    {
        return false;
    }

    public virtual bool CapabilityFlag15()
    {
        return false;
    }

    public virtual bool CapabilityFlag16()
    {
        return false;
    }

    public virtual bool CapabilityFlag17()
    {
        return false;
    }

    public virtual bool CapabilityFlag18()
    {
        return false;
    }

    public virtual bool CapabilityFlag19()
    {
        return false;
    }

    // the names the XML export gives three of the checks
    public bool HasEnableSwitch()
    {
        return CapabilityFlag03();
    }

    public bool HasPriority()
    {
        return CapabilityFlag04();
    }

    public bool HasFrameCount()
    {
        return CapabilityFlag05();
    }
}
