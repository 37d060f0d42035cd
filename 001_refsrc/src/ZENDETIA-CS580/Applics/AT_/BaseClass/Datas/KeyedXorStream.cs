/*
 * Wraps another stream and XORs every byte passing through Read or Write with a key byte made from
 * the constructor's magic value and that byte's absolute position in the inner stream. Because XOR
 * undoes itself, bytes written at a position come back unchanged when read from the same position
 * through a wrapper with the same magic. Seeking, length, flushing and capability queries go
 * straight to the inner stream.
 */
using System;

internal sealed class KeyedXorStream : System.IO.Stream
{
    public KeyedXorStream(System.IO.Stream stream, int magic)
    {
        InnerStream = stream;
        _StartIndex = magic;
    }

    public System.IO.Stream InnerStream { get; private set; }
    private readonly int _StartIndex;

    public override bool CanRead { get { return InnerStream.CanRead; } }
    public override bool CanSeek { get { return InnerStream.CanSeek; } }
    public override bool CanWrite { get { return InnerStream.CanWrite; } }
    public override void Flush()
    { InnerStream.Flush(); }
    public override long Length { get { return InnerStream.Length; } }
    public override long Position
    {
        get { return InnerStream.Position; }
        set { InnerStream.Position = value; }
    }

    private byte Xor(byte value, long start)
    {
        // The key is the low eight bits of the magic, taken as unsigned, ORed with the position;
        // for magic 0x10 at position 3 that is 0x13.
        byte innerValue = (byte)((long)(uint)this._StartIndex | start);
        return (byte)(value ^ innerValue);
    }

    /// <summary>
    /// 编码.
    /// </summary>
    /// <param name="buffer">数据.</param>
    /// <param name="start">开始.</param>
    /// <param name="count">数量.</param>
    public override void Write(byte[] buffer, int start, int count)
    {
        byte[] buf = new byte[count];
        Buffer.BlockCopy(buffer, start, buf, 0, count);
        // Captured before the inner write advances the position.
        long pos = this.Position;
        for (int n = 0; n < count; n++)
        { buf[n] = this.Xor(buf[n], pos + n); }
        InnerStream.Write(buf, 0, count);
    }

    public override int Read(byte[] buffer, int start, int count)
    {
        long pos = Position;
        byte[] buf = new byte[count];
        int size = InnerStream.Read(buf, 0, count);
        for (int n = 0; n < size; n++)
        {
            buffer[n + start] = this.Xor(buf[n], pos + n);
        }
        return size;
    }


    public override long Seek(long offset, System.IO.SeekOrigin origin)
    { return InnerStream.Seek(offset, origin); }
    public override void SetLength(long value)
    { InnerStream.SetLength(value); }
}
