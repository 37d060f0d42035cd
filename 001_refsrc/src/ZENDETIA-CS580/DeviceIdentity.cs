using System;
using JALBETIX.IO.USB;

/// <summary>
/// A radio model the program offers: its name, the 8-character model code the radio reports,
/// the frequency bands it is made for, and how to find it on the USB bus.
/// </summary>
public sealed class DeviceIdentity
{
    private readonly DeviceInfo usbInfo;
    private readonly string productName;
    private readonly string modelCode;
    private readonly string label;
    private readonly DeviceMode[] bands;
    private readonly bool listed;
    private readonly string parentName;
    private readonly bool isVariant;

    public DeviceIdentity(DeviceInfo usbInfo, string productName, string modelCode, string label, DeviceMode[] bands, bool listed, string parentName, bool isVariant)
    {
        this.usbInfo = usbInfo;
        this.productName = productName;
        this.modelCode = modelCode;
        this.label = label;
        this.bands = bands;
        this.listed = listed;
        this.parentName = parentName;
        this.isVariant = isVariant;
    }

    public string ProductName
    {
        get { return productName; }
    }

    /// <summary>
    /// The name shown for the model: a variant is shown under its parent's name.
    /// </summary>
    public string ProductNameDisp
    {
        get { return isVariant && !string.IsNullOrEmpty(parentName) ? parentName : productName; }
    }

    /// <summary>
    /// The header record carries three version bytes (PacketSerializer.SerializeHeader), so no model
    /// offered here reports a four-part firmware version.
    /// </summary>
    public bool UpdateFrimwareVersion
    {
        get { return false; }
    }

    public DeviceMode[] Bands()
    {
        return bands;
    }

    public string ModelCode()
    {
        return modelCode;
    }

    public string GetCode() { return ModelCode(); }

    public string GetValue() { return ModelCode(); }

    public string GetModelName() { return ModelCode(); }

    /// <summary>
    /// True if the model is offered in the list of new projects.
    /// </summary>
    public bool IsListed()
    {
        return listed;
    }

    public DeviceInfo UsbId()
    {
        return usbInfo;
    }

    /// <summary>
    /// True if the model is made for the band of this region and variant code.
    /// </summary>
    public bool Supports(int region, int variant)
    {
        return Array.Exists(bands, b => b.Equals(new DeviceMode(region, variant)));
    }

    public string ToDisplayText()
    {
        return ProductNameDisp + " (" + label + ")";
    }
}
