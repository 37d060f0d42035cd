/*
 * Holds one one-touch call entry as three values: a target identifier, a call type and a priority
 * number. The parameterless constructor seeds them from SignalInfo.GetMaxId, group call and
 * TextRecord.MaxByteValue, and the other constructor takes all three. The accessor methods below
 * are extra names over the same three fields, so each setter overwrites what every other alias of
 * that field reads.
 */
using System.Windows.Forms;
using JALBETIX.DP015.BaseClass.Datas;

#region [OneTouchCallConfig]
/// <summary>
/// 一键呼叫.
/// </summary>
public sealed class OneTouchCallConfig
{
    private int identifier;
    private OneTouchCallTypes callType;
    private int priority;

    public OneTouchCallConfig()
    {
        Identifier = SignalInfo.GetMaxId();
        CallType = OneTouchCallTypes.GroupCall;
        Priority = TextRecord.MaxByteValue();
    }
    public OneTouchCallConfig(int identifier, OneTouchCallTypes callType, int priority)
    { Identifier = identifier; CallType = callType; Priority = priority; }

    public int Identifier
    {
        get { return identifier; }
        set { identifier = value; }
    }
    public OneTouchCallTypes CallType
    {
        get { return callType; }
        set { callType = value; }
    }
    public int Priority
    {
        get { return priority; }
        set { priority = value; }
    }

    // the names the record writer and reader use: the contact, the call type and the message
    public int GetMarkerMask() { return Identifier; }
    /// <summary>
    /// Returns the enum's underlying integer value.
    /// </summary>
    public int GetMarkerType() { return (int)CallType; }
    public int GetTraceControl() { return Priority; }
    public void SetTargetId(int value) { Identifier = value; }
    public void SetCallType(OneTouchCallTypes value) { CallType = value; }
    public void SetMessageId(int value) { Priority = value; }
    public void SetCallId(int value) { Identifier = value; }
    /// <summary>
    /// Writes Priority, the field that MessageId and GetTraceControl read, not CallType.
    /// </summary>
    public void SetLineType(int value) { Priority = value; }

    // the names the key panel uses
    public int SignalId() { return Identifier; }
    public void SignalId(int value) { Identifier = value; }
    public int MessageId() { return Priority; }
    public void MessageId(int value) { Priority = value; }
}
#endregion
