/*
 * Holds two capped lists of SignalInfo entries, one for analog signals and one for digital
 * signals, which subclasses configure through the protected setters for limits, list names and the
 * number format. CreateSignal builds a signal with a default call id chosen by its signal type and
 * call type. AddSignal then puts it into the list that matches its type. It refuses the signal
 * when that list is full or already holds an all-call entry, and gives it a free id or name when
 * either clashes. Lookups, sorting, removal and copying all choose the list the same way, treating
 * every non-analog type as digital. Both limits start at zero, so nothing can be added until a
 * subclass sets them.
 */
using System;
using System.Collections.Generic;
using JALBETIX.DP015.BaseClass.Datas;

/// <summary>
/// 定义信号列表
/// </summary>
public abstract class SignalBank {
    #region 字段定义

    /// <summary>
    /// Used by AddSignal as the int.ToString format when it makes names, so a format of "000" turns
    /// 3 into "003". SetTitle writes this same field.
    /// </summary>
    private string numberFormat;
    private string analogName;
    private string digitalName;
    /// <summary>
    /// Both limits stay 0 until a subclass sets them, and while a limit is 0 the matching room
    /// check is false. They also bound the free-id and free-name scans in AddSignal.
    /// </summary>
    private int analogLimit;
    private int digitalLimit;
    /// <summary>
    /// The analog list is private, while the digital list is protected, so subclasses can change
    /// the digital list directly but reach the analog list only through these methods.
    /// </summary>
    private System.Collections.Generic.List<SignalInfo> analogSignals = new System.Collections.Generic.List<SignalInfo>();
    protected System.Collections.Generic.List<SignalInfo> digitalSignals = new System.Collections.Generic.List<SignalInfo>();

    #endregion

    #region 构造函数

    /// <summary>
    /// 初始化 SignalBank 类的新实例
    /// </summary>
    protected SignalBank() {
    }

    #endregion

    /// <summary>
    /// Returns the live digital list rather than a copy, so changes made by the caller change the
    /// bank. The option argument does not affect the result.
    /// </summary>
    public virtual System.Collections.Generic.List<SignalInfo> GetSignals(bool option) {
        // 一键呼叫的对象: 数字信号 (option 表示是否有短信, 两种情况下对象相同)
        return this.digitalSignals;
    }

    #region 属性

    /// <summary>
    /// 获取信号编号的显示格式。
    /// </summary>
    public string GetNumberFormat() {
        return this.numberFormat;
    }
    /// <summary>
    /// 设置信号编号的显示格式。
    /// </summary>
    protected void SetNumberFormat(string a) {
        this.numberFormat = a;
    }

    /// <summary>
    /// 设置信号列表的标题, 即新信号名称的格式。
    /// </summary>
    protected void SetTitle(string a) {
        this.SetNumberFormat(a);
    }

    /// <summary>
    /// 设置模拟信号列表的名称。
    /// </summary>
    protected void SetFirstName(string a) {
        this.analogName = a;
    }

    /// <summary>
    /// 设置数字信号列表的名称。
    /// </summary>
    protected void SetSecondName(string a) {
        this.digitalName = a;
    }

    /// <summary>
    /// 获取模拟信号的数量上限。
    /// </summary>
    public int GetAnalogLimit() {
        return this.analogLimit;
    }
    /// <summary>
    /// 设置模拟信号的数量上限。
    /// </summary>
    protected void SetAnalogLimit(int a) {
        this.analogLimit = a;
    }

    /// <summary>
    /// 获取数字信号的数量上限。
    /// </summary>
    public int GetDigitalLimit() {
        return this.digitalLimit;
    }
    /// <summary>
    /// 设置数字信号的数量上限。
    /// </summary>
    protected void SetDigitalLimit(int a) {
        this.digitalLimit = a;
    }

    /// <summary>
    /// 获取一个值，该值指示 SignalBank 中是否还能加入模拟信号。
    /// </summary>
    public bool HasAnalogRoom() {
        // A list counts as full once Count reaches the limit. A null list counts as having no
        // room.
        if (this.analogSignals == null || this.analogSignals.Count >= this.GetAnalogLimit()) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 获取一个值，该值指示 SignalBank 中是否还能加入数字信号。
    /// </summary>
    public bool HasDigitalRoom() {
        if (this.digitalSignals == null || this.digitalSignals.Count >= this.GetDigitalLimit()) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 获取 SignalBank 中模拟信号的数量。
    /// </summary>
    public int GetAnalogCount() {
        if (this.analogSignals != null) {
            return this.analogSignals.Count;
        }
        return 0;
    }
    /// <summary>
    /// 获取 SignalBank 中数字信号的数量。
    /// </summary>
    public int GetDigitalCount() {
        if (this.digitalSignals != null) {
            return this.digitalSignals.Count;
        }
        return 0;
    }

    #endregion

    /// <summary>
    /// 创建指定类型和呼叫类型的信号，并设置默认的呼叫号码
    /// </summary>
    /// <param name="signalType">信号类型</param>
    /// <param name="callType">呼叫类型</param>
    public virtual SignalInfo CreateSignal(SignalTypes signalType, CallTypes callType) {
        // The signal type and call type are set before the call id. Analog signals get 1 for
        // private calls, 57344 for group calls and 65535 for all-calls; any other analog call type
        // throws ArgumentException with text from StringTable. Every non-analog signal gets
        // 16777215 for all-calls and 1 otherwise, and never throws.
        SignalInfo signal = new SignalInfo();
        signal.SetSignalType(signalType);
        signal.SetCallType(callType);
        if (signalType == SignalTypes.Analog) {
            if (callType == CallTypes.Private) {
                signal.SetCallId(1);
            } else if (callType == CallTypes.Group) {
                signal.SetCallId(57344);
            } else if (callType == CallTypes.All) {
                signal.SetCallId(65535);
            } else {
                throw new System.ArgumentException(StringTable.GetString(1259985875));
            }
        } else if (callType == CallTypes.All) {
            signal.SetCallId(16777215);
        } else {
            signal.SetCallId(1);
        }
        return signal;
    }

    /// <summary>
    /// 向 SignalBank 中加入信号，编号或名称重复时改用空闲的编号或名称
    /// </summary>
    /// <param name="signal">要加入的信号</param>
    public virtual bool AddSignal(SignalInfo signal) {
        // The body runs inside a try with an empty catch, so any exception thrown while checking
        // or adding makes the method return false instead of propagating.
        try {
            if (signal == null) {
                return false;
            }
            System.Collections.Generic.List<SignalInfo> list;
            bool hasRoom;
            int limit;
            if (signal.GetSignalType() == SignalTypes.Analog) {
                list = this.analogSignals;
                hasRoom = this.HasAnalogRoom();
                limit = this.GetAnalogLimit();
            } else {
                list = this.digitalSignals;
                hasRoom = this.HasDigitalRoom();
                limit = this.GetDigitalLimit();
            }
            if (hasRoom) {
                // Each list can hold only one all-call signal, so a second one is refused even
                // when there is room.
                if (signal.GetCallType() == CallTypes.All && this.HasAllCallType(list)) {
                    return false;
                }
                int id = signal.ID;
                int callId = signal.GetCallId();
                string name = signal.Name;
                // When the id clashes, the loop takes the first free id counting up from 0. For
                // example, with ids 0, 1 and 3 in the list and an incoming ID of 1, the new id
                // becomes 2. If every id from 0 to limit-1 is taken, the loop ends with id equal
                // to the limit.
                if (this.ContainsId(list, id)) {
                    for (id = 0; id < limit; id++) {
                        if (!this.ContainsId(list, id)) {
                            break;
                        }
                    }
                }
                // A null or empty name is built from id+1 in the number format, so id 2 with
                // format "00" gives "03".
                if (string.IsNullOrEmpty(name)) {
                    name = (id + 1).ToString(this.GetNumberFormat());
                }
                // When the name clashes, the loop tries 1, 2 and so on up to the limit, each in
                // the number format, and takes the first free one. If all of those are taken, the
                // name ends as the limit itself and is added even though it is a duplicate.
                if (this.ContainsName(list, name)) {
                    for (int index = 1; index <= limit; index++) {
                        name = index.ToString(this.GetNumberFormat());
                        if (!this.ContainsName(list, name)) {
                            break;
                        }
                    }
                }
                // The incoming signal object is changed in place. The call id read before the ID
                // change is written back afterwards, so the signal keeps the call id it came in
                // with. SetCategory links the signal to this bank before it joins the list.
                signal.ID = id;
                signal.SetCallId(callId);
                signal.Name = name;
                signal.SetCategory(this);
                list.Add(signal);
                return true;
            }
        } catch {
        }
        return false;
    }

    /// <summary>
    /// Returns true as soon as it finds an entry whose call type equals All, so an empty list gives
    /// false.
    /// </summary>
    private bool HasAllCallType(System.Collections.Generic.List<SignalInfo> a) {
        foreach (SignalInfo by in a) {
            if (by.GetCallType().Equals(CallTypes.All)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 确定指定类型的信号中是否已存在全呼信号
    /// </summary>
    /// <param name="signalType">要检查的信号类型</param>
    public bool HasAllCallType(SignalTypes signalType) {
        System.Collections.Generic.List<SignalInfo> list;
        if (signalType == SignalTypes.Analog) {
            list = this.analogSignals;
        } else {
            list = this.digitalSignals;
        }
        return this.HasAllCallType(list);
    }

    /// <summary>
    /// Each check is a linear scan of the list, and AddSignal can call it once per candidate id, up
    /// to the limit.
    /// </summary>
    private bool ContainsId(System.Collections.Generic.List<SignalInfo> list, int id) {
        foreach (SignalInfo item in list) {
            if (item.ID == id) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 确定指定类型的信号中是否已存在指定编号的信号
    /// </summary>
    /// <param name="signalType">要检查的信号类型</param>
    /// <param name="id">要检查的编号</param>
    public bool ContainsId(SignalTypes signalType, int id) {
        System.Collections.Generic.List<SignalInfo> list;
        if (signalType == SignalTypes.Analog) {
            list = this.analogSignals;
        } else {
            list = this.digitalSignals;
        }
        return this.ContainsId(list, id);
    }
    /// <summary>
    /// The match uses string Equals, which is exact and case-sensitive. Each entry's Name is the
    /// receiver of that call.
    /// </summary>
    private bool ContainsName(System.Collections.Generic.List<SignalInfo> list, string name) {
        foreach (SignalInfo item in list) {
            if (item.Name.Equals(name)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 确定指定类型的信号中是否已存在指定名称的信号
    /// </summary>
    /// <param name="signalType">要检查的信号类型</param>
    /// <param name="name">要检查的名称</param>
    public bool ContainsName(SignalTypes signalType, string name) {
        System.Collections.Generic.List<SignalInfo> list;
        if (signalType == SignalTypes.Analog) {
            list = this.analogSignals;
        } else {
            list = this.digitalSignals;
        }
        // Runs the same exact-match scan as the private ContainsName, written out inline.
        foreach (SignalInfo signal in list) {
            if (signal.Name.Equals(name)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取指定类型的指定编号的信号
    /// </summary>
    /// <param name="signalType">要检查的信号类型</param>
    /// <param name="id">要检查的编号</param>
    public SignalInfo FindById(SignalTypes signalType, int id) {
        System.Collections.Generic.List<SignalInfo> list;
        if (signalType == SignalTypes.Analog) {
            list = this.analogSignals;
        } else {
            list = this.digitalSignals;
        }
        // Returns the first signal with a matching id, or null when none matches.
        foreach (SignalInfo item in list) {
            if (item.ID.Equals(id)) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取指定类型的指定名称的信号（返回第一个匹配的信号）
    /// </summary>
    /// <param name="signalType">要检查的信号类型</param>
    /// <param name="name">要检查的名称</param>
    public SignalInfo FindByName(SignalTypes signalType, string name) {
        System.Collections.Generic.List<SignalInfo> list;
        if (signalType == SignalTypes.Analog) {
            list = this.analogSignals;
        } else {
            list = this.digitalSignals;
        }
        // Returns the first signal with a matching name, or null when none matches. AddSignal can
        // still let duplicate names in when every candidate name is taken.
        foreach (SignalInfo item in list) {
            if (item.Name.Equals(name)) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// 排序当前列表中的信号
    /// </summary>
    /// <param name="signalType">要排序的信号类型</param>
    public void SortByCallTypeAndName(SignalTypes signalType) {
        // Sorts by name alone using NameComparer. Lists with zero or one item are left untouched.
        // List.Sort does not keep the original order of equal items.
        System.Collections.Generic.List<SignalInfo> list;
        if (signalType == SignalTypes.Analog) {
            list = this.analogSignals;
        } else {
            list = this.digitalSignals;
        }
        if (list.Count > 1) {
            list.Sort(new NameComparer());
        }
    }
    /// <summary>
    /// 按呼叫类型和名称排序当前列表中的信号
    /// </summary>
    /// <param name="signalType">要排序的信号类型</param>
    public void SortByName(SignalTypes signalType) {
        // Sorts with CallTypeNameComparer, which orders by call type first and by name within each
        // call type.
        System.Collections.Generic.List<SignalInfo> list;
        if (signalType == SignalTypes.Analog) {
            list = this.analogSignals;
        } else {
            list = this.digitalSignals;
        }
        if (list.Count > 1) {
            list.Sort(new CallTypeNameComparer());
        }
    }

    /// <summary>
    /// 移除列表中的指定信号
    /// </summary>
    public void RemoveSignal(SignalInfo signal) {
        // Chooses the list from the signal's current type and drops the first item that
        // List.Remove finds equal to it. If no item matches, nothing happens.
        if (signal == null) {
            return;
        }
        if (signal.GetSignalType() == SignalTypes.Analog) {
            this.analogSignals.Remove(signal);
        } else {
            this.digitalSignals.Remove(signal);
        }
    }

    /// <summary>
    /// 获取所有模拟信号的副本列表
    /// </summary>
    public System.Collections.Generic.List<SignalInfo> GetAnalogSignalsExceptLast() {
        // Builds a new list holding the same SignalInfo objects, so adding or removing items in
        // the result leaves the bank unchanged. Edits made to the items themselves are still
        // shared with the bank.
        System.Collections.Generic.List<SignalInfo> list = new System.Collections.Generic.List<SignalInfo>();
        if (this.digitalSignals != null) {
            foreach (SignalInfo signal in this.analogSignals) {
                list.Add(signal);
            }
        }
        return list;
    }

    /// <summary>
    /// 获取所有数字信号的副本列表
    /// </summary>
    public System.Collections.Generic.List<SignalInfo> GetDigitalSignalsExceptLast() {
        // Copies every digital signal in list order. A null list gives an empty result.
        System.Collections.Generic.List<SignalInfo> list = new System.Collections.Generic.List<SignalInfo>();
        if (this.digitalSignals != null) {
            foreach (SignalInfo signal in this.digitalSignals) {
                list.Add(signal);
            }
        }
        return list;
    }

    /// <summary>
    /// 获取所有组呼类型的数字信号
    /// </summary>
    public System.Collections.Generic.List<SignalInfo> GetDigitalGroupSignals() {
        // Collects only the digital signals whose call type is Group, keeping their list order.
        // The result is a new list.
        System.Collections.Generic.List<SignalInfo> list = new System.Collections.Generic.List<SignalInfo>();
        if (this.digitalSignals != null) {
            foreach (SignalInfo signal in this.digitalSignals) {
                if (signal.GetCallType() == CallTypes.Group) {
                    list.Add(signal);
                }
            }
        }
        return list;
    }

    /// <summary>
    /// 先按呼叫类型、再按名称比较信号
    /// </summary>
    private sealed class CallTypeNameComparer : System.Collections.Generic.IComparer<SignalInfo> {
        /// <summary>
        /// When the call types are equal, it compares names with string.CompareTo. Otherwise it
        /// orders by the call type enum's underlying value. A null entry sorts before a non-null
        /// one, and two nulls compare as -1.
        /// </summary>
        public int Compare(SignalInfo x, SignalInfo y) {
            if (x != null && y != null) {
                if (x.GetCallType() == y.GetCallType()) {
                    return x.Name.CompareTo(y.Name);
                }
                return ((System.Enum)x.GetCallType()).CompareTo(y.GetCallType());
            }
            if (x != null && y == null) {
                return 1;
            }
            return -1;
        }
    }

    /// <summary>
    /// 按名称比较信号
    /// </summary>
    private sealed class NameComparer : System.Collections.Generic.IComparer<SignalInfo> {
        /// <summary>
        /// Orders by string.CompareTo on the names. Null handling matches the other comparer: a
        /// non-null entry sorts after null.
        /// </summary>
        public int Compare(SignalInfo x, SignalInfo y) {
            if (x != null && y != null) {
                return x.Name.CompareTo(y.Name);
            }
            if (x != null && y == null) {
                return 1;
            }
            return -1;
        }
    }

    #region 信道界面使用的名称

    /// <summary>
    /// Forwards to the virtual CreateSignal, so subclass overrides apply here as well.
    /// </summary>
    public SignalInfo CreateSignalInfo(SignalTypes signalType, CallTypes callType) {
        return this.CreateSignal(signalType, callType);
    }

    /// <summary>
    /// 信道可选的联系人: 数字信号。
    /// </summary>
    public System.Collections.Generic.List<SignalInfo> GetSignalInfos() {
        // Returns the same live digital list as GetSignals, so changes made by the caller affect
        // the bank.
        return this.digitalSignals;
    }

    /// <summary>
    /// Both properties are fixed values that no subclass can change here.
    /// </summary>
    public bool SupportsIdentifiers {
        get { return true; }
    }

    public bool IgnoresFrequencyMatch {
        get { return false; }
    }

    #endregion

    // the names the project file uses
    public System.Collections.Generic.List<SignalInfo> GetAnalogSignals() { return GetAnalogSignalsExceptLast(); }
    /// <summary>
    /// These wrappers forward to the copying methods, so callers receive new lists rather than the
    /// bank's own.
    /// </summary>
    public System.Collections.Generic.List<SignalInfo> GetDigitalSignals() { return GetDigitalSignalsExceptLast(); }
}
