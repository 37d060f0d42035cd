using System;
using JALBETIX.DP015.BaseClass.Datas;

public sealed class CallTypeItem
{
    private OneTouchCallTypes typeValue;
    private string nameValue;

    public CallTypeItem(OneTouchCallTypes type, string name)
    {
        this.Type = type;
        this.Name = name;
    }

    public OneTouchCallTypes Type
    {
        get { return typeValue; }
        private set { typeValue = value; }
    }

    public string Name
    {
        get { return nameValue; }
        private set { nameValue = value; }
    }
}
