/// <summary>
/// 储存键值对的文件二级目录的结构的类
/// </summary>
public sealed class TextRecord
{
    /// <summary>
    /// 值
    /// </summary>
    private int id;
    /// <summary>
    /// 键
    /// </summary>
    private string text;
    /// <summary>
    /// 获取文件二级目录的ID
    /// </summary>
    public int ID { get { return id; } }
    /// <summary>
    /// 获取文件二级目录文本的可能最大字符数
    /// </summary>
    internal static int MaxByteValue() { return 255; }
    /// <summary>
    /// 获取文件二级目录文本的实际字符数
    /// </summary>
    internal int TextLength() { return string.IsNullOrEmpty(Text) ? 0 : text.Length; }
    /// <summary>
    /// 获取或设置文件二级目录的文本
    /// </summary>
    public string Text { get { return text; } set { text = value; } }
    /// <summary>
    /// 初始化TextRecord类的新实例
    /// </summary>
    /// <param name="id">传入关联的ID</param>
    public TextRecord(int id) { this.id = id; }
}
