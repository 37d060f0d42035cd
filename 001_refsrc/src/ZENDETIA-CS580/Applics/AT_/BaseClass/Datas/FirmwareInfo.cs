/*
 * Pairs a device identity with firmware package data and exposes the stored values through
 * properties and alias getter methods.
 */
using System;

internal sealed class FirmwareInfo
{
    private DeviceIdentity updateSettings;
    private DeviceMode package;
    private string versionText;
    private Version packageVersion;
    private string downloadUrl;
    private string checksum;

    public FirmwareInfo(DeviceIdentity updateSettings)
    {
        this.updateSettings = updateSettings;
        VersionText = string.Empty;
        if (updateSettings.UpdateFrimwareVersion)
        { PackageVersion = new Version(0, 0, 0, 0); }
        else
        { PackageVersion = new Version(0, 0, 0); }
    }

    public DeviceIdentity UpdateSettings()
    {
        return updateSettings;
    }
    public DeviceMode Package()
    {
        return package;
    }
    public void Package(DeviceMode value)
    {
        package = value;
    }
    /// <summary>
    /// Returns the same stored package as GetDeviceMode; GetProfile returns the identity given to
    /// the constructor.
    /// </summary>
    public DeviceMode GetMode() { return Package(); }
    public DeviceIdentity GetProfile() { return UpdateSettings(); }

    public DeviceMode GetDeviceMode() { return Package(); }
    /// <summary>
    /// This is an empty string until VersionText is set.
    /// </summary>
    public string GetIdentifier() { return VersionText; }
    public string VersionText
    {
        get { return versionText; }
        set { versionText = value; }
    }
    public System.Version PackageVersion
    {
        get { return packageVersion; }
        set { packageVersion = value; }
    }
    /// <summary>
    /// DownloadUrl and Checksum are null until assigned, unlike VersionText.
    /// </summary>
    public string DownloadUrl
    {
        get { return downloadUrl; }
        set { downloadUrl = value; }
    }
    public string Checksum
    {
        get { return checksum; }
        set { checksum = value; }
    }
}
