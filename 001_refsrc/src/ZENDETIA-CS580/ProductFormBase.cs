using System.Windows.Forms;

internal abstract class ProductFormBase
{
    public abstract HostComponent DeviceInfo { get; set; }

    public abstract FeatureSetBase Features { get; }

    public abstract MetricSource Metrics { get; }

    public abstract DefaultByteProvider ByteProvider { get; }

    public MetricSource LookupTable { get { return Metrics; } }

    public DefaultByteProvider DefaultBytes { get { return ByteProvider; } }

    internal static ProductFormBase Create(DeviceIdentity identity, DeviceMode mode, bool activateDefault)
    {
        if (identity != null && mode != null)
        {
            if (identity == DeviceProfiles.GetProfile03())
            {
                return new ModuleContext(mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile06())
            {
                ProductFormBase ret = new ModuleContext(mode, activateDefault);
                ret.DeviceInfo.Options.ModelName = DeviceProfiles.GetProfile06().ProductName;
                ret.DeviceInfo.AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile06());
                ret.DeviceInfo.AppInfo.Package(mode);
                return ret;
            }
            else if (identity == DeviceProfiles.GetProfile01())
            {
                return new ReportHost(identity, mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile04())
            {
                return new AppHost(mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile05())
            {
                return new SessionHost2(mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile17())
            {
                ProductFormBase ret = new SessionHost2(mode, activateDefault);
                ret.DeviceInfo.Options.ModelName = DeviceProfiles.GetProfile17().ProductName;
                ret.DeviceInfo.AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile17());
                ret.DeviceInfo.AppInfo.Package(mode);
                return ret;
            }
            else if (identity == DeviceProfiles.GetProfile09() || identity == DeviceProfiles.GetProfile10())
            {
                return new ProductPage(identity, mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile11() || identity == DeviceProfiles.GetProfile12())
            {
                return new ProductPage(identity, mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile13() || identity == DeviceProfiles.GetProfile14())
            {
                return new DeviceSession(identity, mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile15())
            {
                return new ComponentHost(mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile16())
            {
                return new SessionHost(mode, activateDefault);
            }
            else if (identity == DeviceProfiles.GetProfile18())
            {
                ProductFormBase ret = new SessionHost(mode, activateDefault);
                ret.DeviceInfo.Options.ModelName = DeviceProfiles.GetProfile18().ProductName;
                ret.DeviceInfo.AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile18());
                ret.DeviceInfo.AppInfo.Package(mode);
                return ret;
            }
            else if (identity == DeviceProfiles.GetProfile29())
            {
                ProductFormBase ret = new ProductPage(identity, mode, activateDefault);
                ret.DeviceInfo.Options.ModelName = DeviceProfiles.GetProfile29().ProductName;
                ret.DeviceInfo.AppInfo = new FirmwareInfo(DeviceProfiles.GetProfile29());
                ret.DeviceInfo.AppInfo.Package(mode);
                return ret;
            }
            else if (identity == DeviceProfiles.GetProfile07() || identity == DeviceProfiles.GetProfile08())
            {
                return new PageCacheHost(identity, mode, activateDefault);
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }

    #region Virtual member
    #region Control
    public virtual bool CanEdit()
    {
        return false;
    }

    public virtual System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner)
    {
        return System.Windows.Forms.DialogResult.Cancel;
    }

    #endregion
    #endregion
}
