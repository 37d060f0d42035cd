/// <summary>
/// What the radio dialog (UsbDeviceForm) does: read a radio into a new project, or write the open one to a radio.
/// </summary>
public enum NewOrExisting
{
    New,
    Existing
}
