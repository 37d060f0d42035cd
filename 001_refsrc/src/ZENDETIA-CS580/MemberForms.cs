using System;

/// <summary>
/// Many files call the model's properties in method form (x.DeviceInfo(), map.Channels()[0],
/// firmware.PackageVersion(v)). These forward each such call to the property it names.
/// </summary>
internal static class MemberForms
{
    public static HostComponent DeviceInfo(this ProductFormBase product) { return product.DeviceInfo; }

    public static FirmwareInfo AppInfo(this HostComponent data) { return data.AppInfo; }

    public static void AppInfo(this HostComponent data, FirmwareInfo value) { data.AppInfo = value; }

    public static Version PackageVersion(this FirmwareInfo firmware) { return firmware.PackageVersion; }

    public static void PackageVersion(this FirmwareInfo firmware, Version value) { firmware.PackageVersion = value; }

    public static string Password(this ValueHolder values) { return values.Password; }

    public static void Password(this ValueHolder values, string value) { values.Password = value; }

    public static int Identifier(this SignalMap map) { return map.Identifier; }

    public static void Identifier(this SignalMap map, int value) { map.Identifier = value; }

    public static BufferItem Primary(this SignalMap map) { return map.Primary; }

    public static BufferItem[] Channels(this SignalMap map) { return map.Channels; }

    public static BufferItem Secondary(this SignalMap map) { return map.Secondary; }

    public static BufferItem[] Alternates(this SignalMap map) { return map.Alternates; }

    public static OneTouchCallConfig[] Details(this SignalMap map) { return map.Details; }

    public static JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes CallType(this OneTouchCallConfig call) { return call.CallType; }

    public static void CallType(this OneTouchCallConfig call, JALBETIX.DP015.BaseClass.Datas.OneTouchCallTypes value) { call.CallType = value; }

    public static HostComponent GetDeviceInfo(this ProductFormBase product) { return product.DeviceInfo; }

    public static string VersionText(this FirmwareInfo firmware) { return firmware.VersionText; }

    public static void VersionText(this FirmwareInfo firmware, string value) { firmware.VersionText = value; }

    public static string Checksum(this FirmwareInfo firmware) { return firmware.Checksum; }

    public static int Identifier(this OneTouchCallConfig call) { return call.Identifier; }

    public static void Identifier(this OneTouchCallConfig call, int value) { call.Identifier = value; }

    public static int Priority(this OneTouchCallConfig call) { return call.Priority; }

    public static void Priority(this OneTouchCallConfig call, int value) { call.Priority = value; }
}
