using System;
using System.Collections;
using System.Text;

/// <summary>
/// Helper to convert value types between big and little endian formats.
/// </summary>
public static class ByteConverter
{
	/// <summary>
	/// True if value bytes must be reversed, false otherwise.
	/// </summary>
	private static bool _revertBytes = true;

	/// <summary>
	/// Gets the text encoding.
	/// </summary>
	/// <returns>Unicode encoding.</returns>
	private static Encoding GetEncoding()
	{
		return Encoding.Unicode;
	}

	/// <summary>
	/// Reverts value bytes if required.
	/// </summary>
	/// <param name="value">Bytes to revert.</param>
	private static void RevertBytes(ref byte[] value)
	{
		// true if reverting is needed
		if (_revertBytes != BitConverter.IsLittleEndian)
		{
			// With _revertBytes true, bytes are reversed only on little-endian hosts, so reads and
			// writes through this method are big endian on any host.
			Array.Reverse(value);
		}
	}

	/// <summary>
	/// Converts a short to big endian bytes.
	/// </summary>
	/// <param name="value">Short to convert.</param>
	/// <returns>Equivalent big endian value in an array of bytes.</returns>
	public static byte[] GetBytes2(short value)
	{
		byte[] result = BitConverter.GetBytes(value);
		RevertBytes(ref result);
		return result;
	}

	/// <summary>
	/// Converts an integer to big endian bytes.
	/// </summary>
	/// <param name="value">Integer to convert.</param>
	/// <returns>Equivalent big endian value in an array of bytes.</returns>
	public static byte[] GetBytes3(int value)
	{
		// Returns four bytes: 0x01020304 gives {01,02,03,04}.
		byte[] result = BitConverter.GetBytes(value);
		RevertBytes(ref result);
		return result;
	}

	/// <summary>
	/// Converts a boolean to a byte.
	/// </summary>
	/// <param name="value">Boolean to convert.</param>
	/// <returns>1 for true, 0 for false.</returns>
	public static byte ToByte(bool value)
	{
		return value == true ? (byte)1 : (byte)0;
	}

	/// <summary>
	/// Converts a byte to boolean.
	/// </summary>
	/// <param name="value">Byte to convert.</param>
	/// <returns>Equivalent value in boolean.</returns>
	public static bool ToBool(byte value)
	{
		// Only exactly 1 is true; 2 or 0xFF read as false.
		return value == 1;
	}

	/// <summary>
	/// Converts an integer to bytes with specified lengh, least significant byte first.
	/// </summary>
	/// <param name="value">Integer to convert.</param>
	/// <param name="length">Meaningful length of 4 bytes source.</param>
	/// <returns>Equivalent value in an array of bytes.</returns>
	public static byte[] GetBytesOfWidth(int value, int length)
	{
		byte[] data = new byte[length];

		// Least significant byte first: 0x123456 with length 3 gives {0x56,0x34,0x12}. Shift
		// counts wrap at 32, so a fifth byte repeats the first.
		for (int i = 0; i < length; i++)
			data[i] = (byte)((value >> (8 * i)) & 0xFF);

		// Reversal happens only when _revertBytes is false, so unlike GetBytes2/3 this output
		// stays least significant first.
		if (!_revertBytes)
			Array.Reverse(data);

		return data;
	}

	/// <summary>
	/// Converts a string to ascii bytes.
	/// </summary>
	/// <param name="value">String to convert.</param>
	/// <returns>Equivalent value in an array of bytes.</returns>
	public static byte[] GetAsciiBytes(string value)
	{
		// Null or empty yields one zero byte, not an empty array.
		if (string.IsNullOrEmpty(value))
			return new byte[1];

		return Encoding.ASCII.GetBytes(value);
	}

	public static byte[] GetKeyBytes(string value)
	{
		// At most 32 bytes, which is 16 UTF-16 characters including the terminator.
		return GetBytesFixed(value, 32);
	}

	/// <summary>
	/// Converts a zero terminated string to bytes, cut to the given length.
	/// </summary>
	/// <param name="value">String to convert.</param>
	/// <param name="maxlen"></param>
	/// <returns>Equivalent value in an array of bytes.</returns>
	public static byte[] GetBytesFixed(string value, int maxlen)
	{
		// Unlike GetAsciiBytes, null or empty returns null.
		if (string.IsNullOrEmpty(value))
			return null;

		if (value[value.Length - 1] != '\0')
		{
			value += '\0';
		}

		byte[] p = GetEncoding().GetBytes(value);

		byte[] padded;

		// Cut at maxlen bytes, which drops the terminator of long strings. Shorter output keeps
		// its own length: "AB" gives 6 bytes even with maxlen 32.
		if (p.Length > maxlen)
		{
			padded = new byte[maxlen];
			Array.Copy(p, padded, maxlen);
		}
		else
		{
			padded = p;
		}

		return padded;
	}

	/// <summary>
	/// Converts an array of bytes to string.
	/// </summary>
	/// <param name="bytes">Array of bytes.</param>
	/// <param name="startIndex">Index of first byte to convert.</param>
	/// <param name="length">Number of bytes to convert.</param>
	/// <returns>Equivalent string value.</returns>
	public static string GetString2(byte[] bytes, int startIndex, int length)
	{
		// Null array, a length of zero or less, or a range past the end all return null.
		if (bytes != null && length > 0 && bytes.Length >= startIndex + length)
		{
			//check for padding bytes
			string str = GetEncoding().GetString(bytes, startIndex, length).TrimEnd(new char[] { (char)0 });
			
			// After trailing zeros are trimmed, everything from the first embedded zero is
			// dropped: "AB\0CD\0\0" gives "AB".
			int intZeroIndex = str.IndexOf('\0');
			if ( intZeroIndex == 0)
				str = string.Empty;
			else if ( intZeroIndex > 0)
				str = str.Substring(0, intZeroIndex);

			return str;
		}

		return null;
	}

	/// <summary>
	/// Converts a BitArray into bytes.
	/// </summary>
	/// <param name="value">BitArray to convert.</param>
	/// <returns>Equivalent value in an array of bytes.</returns>
	public static byte[] BitsToBytes(BitArray value)
	{
		// Rounds up to whole bytes, so 10 bits need 2. Bit 0 lands in the lowest bit of byte 0.
		byte[] data = new byte[(value.Count + 7) / 8];
		value.CopyTo(data, 0);
		if (!_revertBytes)
		{
			Array.Reverse(data);
		}
		return data;
	}

	/// <summary>
	/// Sets the bits of a value into a bitarray.
	/// </summary>
	/// <param name="value">value to take the bits from</param>
	/// <param name="destIndex">destination index in bitarray</param>
	/// <param name="count">bit count to set (1-32)</param>
	/// <param name="destArray">destination bitarray</param>
	/// <remarks>The bit array must be populated from LSB to MSB of 0-31 from source byte</remarks>
	public static void WriteBits(int value, int destIndex, int count, ref BitArray destArray)
	{
		// count must be 1-32; 1 << i wraps at 32.
		if (destIndex + count > destArray.Count)
		{
			throw new ArgumentOutOfRangeException("destIndex");
		}

		for (int i = 0; i < count; i++)
		{
			destArray[destIndex + i] = (value & (1 << i)) != 0;
		}
	}

	/// <summary>
	/// Gets a specified number of bits (1-32) from a BitArray.
	/// </summary>
	/// <param name="bits">Source bit array.</param>
	/// <param name="index">Source index of first bit to copy.</param>
	/// <param name="length">Bit count to copy.</param>
	/// <returns>Integer value of the source array bits.</returns>
	/// <exception cref="System.ArgumentOutOfRangeException">Invalid indexes or length.</exception>
	public static int ReadBits(BitArray bits, int index, int length)
	{
		// If bit 31 is read as set, the result is negative.
		if (index + length > bits.Count)
		{
			throw new ArgumentOutOfRangeException("dataIndex");
		}

		int result = 0;

		for (int i = 0; i < length; i++)
		{
			if (bits[index + i])
			{
				result |= (1 << i);
			}
		}

		return result;
	}

	/// <summary>
	/// Reads a two bytes unsigned integer.
	/// </summary>
	/// <param name="data">Byte array.</param>
	/// <param name="index">Index of first byte to read.</param>
	/// <returns>Equivalent value in unsigned short.</returns>
	/// <exception cref="System.ArgumentOutOfRangeException">Invalid parameters.</exception>
	public static ushort ReadUInt16(byte[] data, int index)
	{
		// With the current setting {0x12,0x34} reads as 0x1234.
		if (data == null || data.Length < index + 2)
			throw new ArgumentOutOfRangeException("value");

		byte[] bytes = new byte[2];
		Array.Copy(data, index, bytes, 0, 2);
		RevertBytes(ref bytes);

		return BitConverter.ToUInt16(bytes, 0);
	}

	/// <summary>
	/// Reads a four bytes integer.
	/// </summary>
	/// <param name="data">Byte array.</param>
	/// <param name="index">Index of first byte to read.</param>
	/// <returns>Equivalent value in integer.</returns>
	/// <exception cref="System.ArgumentOutOfRangeException">Invalid parameters.</exception>
	public static int ReadInt32(byte[] data, int index)
	{
		if (data == null || data.Length < index + 4)
			throw new ArgumentOutOfRangeException("value");

		byte[] bytes = new byte[4];
		Array.Copy(data, index, bytes, 0, 4);
		RevertBytes(ref bytes);

		return BitConverter.ToInt32(bytes, 0);
	}

	/// <summary>
	/// Converts 1 to 4 bytes to an integer.
	/// </summary>
	/// <param name="data">Byte array.</param>
	/// <param name="index">Index of first byte to read.</param>
	/// <param name="length">Bytes to use (1-4).</param>
	/// <returns>Equivalent value in integer.</returns>
	public static int ReadInt32Partial(byte[] data, int index, int length)
	{
		if (data == null || data.Length < index + length)
			throw new ArgumentOutOfRangeException("value");

		// After reversal the bytes run least significant first and are zero-extended: {0x12,0x34}
		// gives 0x1234. Above 4, only the last four input bytes count. Length 0 gives 0.
		byte[] bytes = new byte[length];
		Array.Copy(data, index, bytes, 0, length);
		RevertBytes(ref bytes);

		if (length != 4)
		{
			// convert to 4 bytes
			byte[] buff = new byte[4];
			if (length < 4)
				Array.Copy(bytes, 0, buff, 0, length);
			else
				Array.Copy(bytes, 0, buff, 0, 4);

			return BitConverter.ToInt32(buff, 0);
		}

		return BitConverter.ToInt32(bytes, 0);
	}

	/// <summary>
	/// Converts one to four bytes to a bitarray of length 8 to 32.
	/// </summary>
	/// <param name="data">Array of bytes.</param>
	/// <param name="index">First index of first byte to read.</param>
	/// <param name="length">Bytes count (1 to 4).</param>
	/// <returns>Equivalent value in a BitArray.</returns>
	/// <remarks>The bit array must be populated from LSB to MSB of 0-31 from source byte</remarks>
	public static BitArray ReadBitArray(byte[] data, int index, int length)
	{
		if (data == null || data.Length < index + length)
			throw new ArgumentOutOfRangeException("value");

		byte[] bytes = new byte[length];
		Array.Copy(data, index, bytes, 0, length);
		// Not reversed with the current setting, so bit 0 is the lowest bit of data[index].
		if (!_revertBytes)
			Array.Reverse(bytes);

		return new BitArray(bytes);
	}

	/// <summary>
	/// convert the string value to integer
	/// </summary>
	/// <param name="val">value in string</param>
	/// <param name="result">result in integer.</param>
	/// <returns>return false if val is not octanary</returns>
	public static bool TryParseOctal(string val, out int result)
	{
		if (string.IsNullOrEmpty(val))
		{
			result = 0;
			return false;
		}

		try
		{
			result = Convert.ToInt32(val, 8);
			return true;
		}
		catch
		{
			result = 0;
			return false;
		}
	}

	/// <summary>
	/// give 0 at front of integer if less than len
	/// </summary>
	/// <param name="val">integer value to convert</param>
	/// <param name="len">length of return value</param>
	/// <param name="result"> result value</param>
	public static bool TryFormatOctal(int val, int len, out string result)
	{
		try
		{
			// Negative values come out in 11-digit two's-complement form: -1 gives "37777777777".
			// Padding never truncates: 8 with len 4 gives "0010".
			result = Convert.ToString(val, 8);
			while (result.Length < len)
			{
				result = "0" + result;
			}
			return true;
		}
		catch
		{
			result = string.Empty;
			return false;
		}
	}

	/// <summary>
	/// Convert hex value in string to bytes value
	/// </summary>
	/// <param name="val"></param>
	/// <param name="bytesValue"></param>
	/// <returns></returns>
	public static bool TryParseHex(string val, out byte[] bytesValue)
	{
		if (string.IsNullOrEmpty(val))
		{
			bytesValue = null;
			return false;
		}

		string hexValue = val;
		// Odd length gets a leading zero: "ABC" gives {0x0A,0xBC}.
		if (hexValue.Length % 2 == 1)
		{
			hexValue = '0' + hexValue;
		}

		bytesValue = new byte[hexValue.Length / 2];

		for (int i = 0; i < (hexValue.Length / 2); i++)
		{
			byte result;
			if (byte.TryParse(hexValue.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out result))
			{
				bytesValue.SetValue(result, i);
			}
			else
			{
				// An invalid pair becomes 0x00 and the method still returns true: "ZZ01" gives
				// {0x00,0x01}.
				bytesValue.SetValue((byte)0x00, i);
			}
		}

		return true;
	}

	/// <summary>
	/// convert bytes value to hex value
	/// </summary>
	/// <param name="bytesValue"></param>
	/// <returns></returns>
	public static string ToHexString(byte[] bytesValue)
	{
		if (bytesValue == null)
			return null;

		string result = null;
		for (int i = 0; i < bytesValue.Length; i ++)
		{
			result += bytesValue[i].ToString("X2");
		}

		// An empty array returns null because result stays unset. A lone zero byte returns empty,
		// while {0,0} gives "0000".
		if (result == "00")
			result = string.Empty;

		return result;
	}

	/// <summary>
	/// converts a BCD encoded byte to its base 10 representation
	/// </summary>
	/// <param name="value">BDC encoded byte</param>
	/// <returns>0-99 value</returns>
	public static int FromBcd(byte value)
	{
		// Values below 16 pass through, so 0x0A-0x0F give 10-15. Otherwise any nibble above 9
		// gives 0. 0x42 gives 42.
		if (value < 16)
			return value; 
		else
		{
			int tmp = (value & 0xf0) >> 4;
			if (tmp < 10)
			{
				int v1 = tmp * 10;
				tmp = value & 0x0f;
				if (tmp < 10)
				{
					v1 += tmp;
					return v1;
				}
				else
					return 0;
			}
			else return 0;
		}
	}

	/// <summary>
	/// calculate the MD5 value of the data;
	/// </summary>
	/// <param name="value">Data to calculate</param>
	/// <returns>MD5 value</returns>
	public static string ComputeMd5Hex(byte[] value)
	{
		if (value != null)
		{
			// Returns 32 upper-case hex characters. Null input returns an empty string.
			System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();

			byte[] hash = md5.ComputeHash(value);

			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < hash.Length; i++)
			{
				sb.Append(hash[i].ToString("X2"));
			}

			return sb.ToString();
		}
		return string.Empty;
	}

}
