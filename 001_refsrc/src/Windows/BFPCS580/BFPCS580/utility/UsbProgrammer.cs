/*
 * Drives a USB programmer through a byte-level request and acknowledge protocol: it finds a
 * connected programmer, reads radio configuration sections into a settings object, writes them
 * back, and uploads data buffers in chunks. Most exchanges send a packet through SendPackage,
 * usually AES-encrypted with the single static aes instance, and then read a one-byte reply that
 * ValidReceive compares with rACK. Reading runs SendReadRequest, then loops over ReceivePackage
 * and ApplySettingsPayload until a single end byte arrives. Writing runs WriteAllSettings, which
 * sends each section in a fixed order through TargetBufWWrite and closes with SendEndFrame. The
 * AES key is assigned only in SetKey, so every encrypted exchange uses whichever key was set there
 * last. Exceptions are mostly swallowed, so failures appear as false, null or -1.
 */
using System;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;

using JALBETIX.IO.USB;
using JALBETIX.Cryptography;
using JALBETIX.DP015.BaseClass.Datas;

/* -------------------------------------------------------- *\
 * ProUSB TX protocol general functions
 * 
 * Define ProUSB LED Color:
 *  Red: Read/Write failed
 *  Red Blink: Writing img & Radio reset
 *  Yellow Blink: Radio Beep
 *  Green: Read/Write operation OK! (No Ack return)
 *  Green Blink: Reading img
\* -------------------------------------------------------- */

internal static class UsbProgrammer
{
    #region " Define Variables "

    /// <summary>
    /// Each reply code is kept as a one-element array so it can go straight to Transmit. rACK[0] is
    /// also the value that ValidReceive and ValidReceiveGenk expect back.
    /// </summary>
    private static readonly byte[] rACK = new byte[] { CommandCodes.GetCodeSix() };
    /// <summary>
    /// Sent by SendHello and expected by ValidReceiveNak.
    /// </summary>
    private static readonly byte[] rNAK = new byte[] { CommandCodes.GetCodeTwentyOne() };
    /// <summary>
    /// Sent by SendEndFrame to close a write or upload session.
    /// </summary>
    private static readonly byte[] rBEEP = new byte[] { CommandCodes.GetCodeFour() };
    /// <summary>
    /// Sent by SendStartFrame, which then requires an acknowledge.
    /// </summary>
    private static readonly byte[] rNNAK = new byte[] { CommandCodes.GetCodeSeventyEight() };
    /// <summary>
    /// Shared by every encrypt and decrypt path in the class. It is static, so a key change in
    /// SetKey affects every later exchange, whatever thread makes it.
    /// </summary>
    private static AESsvr aes = new AESsvr();
    /// <summary>
    /// Used only by SetKey to turn the passphrase into key bytes.
    /// </summary>
    private static MD5CryptoServiceProvider md5c;
  
    #endregion

    #region " Init "

    /// <summary>
    /// Runs once, before the first use of any member. The IV comes from a base64 string table entry
    /// and never changes after this. If Convert.FromBase64String throws here, every later use of
    /// the class throws TypeInitializationException.
    /// </summary>
    static UsbProgrammer()
    {
        aes.IV = Convert.FromBase64String(StringTable.Get(1259965377));
        md5c = new MD5CryptoServiceProvider();
    }

    #endregion

    #region " Methods "

    #region " Basic "

    /// <summary>
    /// Search any ProUSB
    /// </summary>
    /// <param name="CheckTimeOut">Idle Timeout</param>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool TryOpenDevice(IntPtr CheckTimeOut, out ProUSB CheckPUSB)
    {
        // Tries the device profiles in SortedProfiles order and builds a ProUSB for each profile's
        // USB id. It returns true with the first handle that ProUSB.Validation accepts.
        DeviceInfo cDevInfo;
        // 尋找所有可連接之硬體
        for (int i = 0; i < DeviceProfiles.SortedProfiles().Length; i++)
        {
            cDevInfo = DeviceProfiles.SortedProfiles()[i].UsbId();
            CheckPUSB = new ProUSB(CheckTimeOut, cDevInfo, AppDefaults.DefaultTimeout, 0, false);
            if (ProUSB.Validation(CheckPUSB))
            {
                return true;
            }
        }
        // The out parameter has to be assigned on every path, so it is null when no profile
        // validated.
        CheckPUSB = null;
        return false;
    }

    /// <summary>
    /// Runs the same search as TryOpenDevice but returns the matching profile instead of a flag, or
    /// null when no profile validated.
    /// </summary>
    internal static DeviceIdentity FindDevice(IntPtr CheckTimeOut, out ProUSB CheckPUSB)
    {
        // 尋找所有可連接之硬體
        for (int i = 0; i < DeviceProfiles.SortedProfiles().Length; i++)
        {
            var cDevInfo = DeviceProfiles.SortedProfiles()[i].UsbId();
            CheckPUSB = new ProUSB(CheckTimeOut, cDevInfo, AppDefaults.DefaultTimeout, 0,false);
            if (ProUSB.Validation(CheckPUSB))
            {
                return DeviceProfiles.SortedProfiles()[i];
            }
        }
        CheckPUSB = null;
        return null;
    }

    /// <summary>
    /// Start Program
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool SendIdentifyCommand(ProUSB CheckPUSB)
    {
        // SendIdentifyCommand, SendSecondaryCommand and SendTertiaryCommand differ only in the
        // string table entry they pass to StartProgram.
        return StartProgram(StringTable.Get(1259965410), CheckPUSB);
    }

    /// <summary>
    /// Start Program
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool SendSecondaryCommand(ProUSB CheckPUSB)
    {
        return StartProgram(StringTable.Get(1259965418), CheckPUSB);
    }

    /// <summary>
    /// Start Program
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool SendTertiaryCommand(ProUSB CheckPUSB)
    {
        return StartProgram(StringTable.Get(1259965426), CheckPUSB);
    }

    /// <summary>
    /// Start Program
    /// </summary>
    /// <param name="PNumber"></param>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    private static bool StartProgram(string PNumber, ProUSB CheckPUSB)
    {
        // Sends the ASCII form of PNumber encrypted, then requires one acknowledge byte. The log
        // line opened by AppendToLog is closed with WriteEmphasis on success, or with
        // WriteEmptyDetail on failure or on any exception.
        try
        {
            Logger.AppendToLog(StringTable.Get(1259965434) + PNumber);
            if (SendPackage(CheckPUSB, PNumber, true))
            {
                if (ValidReceive(CheckPUSB))
                {
                    Logger.WriteEmphasis(false);
                    return true;
                }
            }
        }
        catch
        {
        }
        Logger.WriteEmptyDetail();
        return false;
    }

    /// <summary>
    /// Send beep to end the connection
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool SendEndFrame(ProUSB CheckPUSB)
    {
        // Sends rBEEP and reads no reply, so true only means the transmit succeeded.
        // WriteAllSettings and UploadBlocks use it to finish, and UploadWithProgress uses it to
        // abort.
        try
        {
            // 指定 ProUSB 執行緒有設備連接=執行 ProUSB 檢視
            if (ProUSB.Validation(CheckPUSB) && CheckPUSB.Transmit(rBEEP))
            {
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Attempt release ProUSB LED status
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool SendStartFrame(ProUSB CheckPUSB)
    {
        try
        {
            // There is no Validation check before this call. A null handle throws
            // NullReferenceException, which the catch turns into false.
            if (CheckPUSB.Transmit(rNNAK) && ValidReceive(CheckPUSB))
            {
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Send data back when its checksum is valid
    /// </summary>
    /// <param name="InputData">InputData Bytes</param>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool VerifyChecksumReply(ref byte[] InputData, ProUSB CheckPUSB)
    {
        try
        {
            // An empty array makes InputData[-1] throw before ComputeChecksum runs, and the catch
            // returns false.
            int DatLen = InputData.Length;
            // The last byte has to equal ComputeChecksum of the whole buffer, which skips that
            // last byte itself.
            if (InputData[DatLen - 1] == ComputeChecksum(InputData))
            {
                // The buffer is resent unchanged apart from encryption, and the device has to
                // acknowledge it.
                if (SendPackage(CheckPUSB, InputData, true) && ValidReceive(CheckPUSB))
                {
                    return true;
                }
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Detect radio
    /// </summary>
    /// <param name="OutputData">OutputData Bytes</param>
    /// <param name="RawDatLen">Raw detect byte</param>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool SendFrame(ref byte[] OutputData, int RawDatLen, ProUSB CheckPUSB)
    {
        // Same as SendFramePayload with DResult 0, so the low nibble of header byte 2 stays clear.
        return SendFramePayload(ref OutputData, RawDatLen, 0, CheckPUSB);
    }

    /// <summary>
    /// Detect radio
    /// </summary>
    /// <param name="OutputData">OutputData Bytes</param>
    /// <param name="RawDatLen">Raw detect byte</param>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool SendFramePayload(ref byte[] OutputData, int RawDatLen, int DResult, ProUSB CheckPUSB)
    {
        try
        {
            int DatLen = OutputData.Length;
            // Builds a 4-byte request header: a fixed 82, then bits 4 to 11 of RawDatLen, then the
            // low nibble of RawDatLen moved to the high nibble plus DResult, then OutputData's
            // length. Example: RawDatLen 0x123, DResult 0 and 16 bytes give {82, 0x12, 0x30,
            // 0x10}. The byte casts are unchecked, so bits above 0xFFF in RawDatLen, a length over
            // 255, or a sum over 255 in byte 2 keep only their low 8 bits.
            byte[] GenTrans = new byte[4];
            GenTrans[0] = 82;
            GenTrans.SetValue((byte)((RawDatLen >> 4) & 255), 1);
            GenTrans.SetValue((byte)((((RawDatLen << 4) & 0xFF) + DResult)), 2);
            GenTrans.SetValue((byte)DatLen, 3);

            if (ProUSB.Validation(CheckPUSB))
            {
                byte[] ReceiveData;
                // The reply has to decrypt to exactly DatLen + 5 bytes: 4 header bytes, DatLen
                // data bytes and a final checksum byte that must match ComputeChecksum. Example:
                // DatLen 16 gives a 21-byte reply, read as 32 encrypted bytes by ReceivePackage.
                if (SendPackage(CheckPUSB, GenTrans, true) && ReceivePackage(CheckPUSB, DatLen + 5, true, out ReceiveData) && ReceiveData[ReceiveData.Length - 1] == ComputeChecksum(ReceiveData))
                {
                    // The data bytes are copied into the caller's existing array. OutputData has
                    // to be at least DatLen long, which holds because DatLen is its own length.
                    Array.Copy(ReceiveData, 4, OutputData, 0, DatLen);
                    return true;
                }                
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Attempt checksum
    /// </summary>
    /// <param name="TargetData">Target bytes</param>
    /// <returns>True; False</returns>
    internal static bool SendFrameBytes(byte[] TargetData, ProUSB CheckPUSB)
    {
        // Sends TargetData unencrypted and requires an acknowledge. The steps are the same as in
        // TransmitChecked.
        try
        {
            if (ProUSB.Validation(CheckPUSB) && CheckPUSB.Transmit(TargetData) && ValidReceive(CheckPUSB))
            {
                return true;
            }
        }
        catch
        {
        }
        return false;
    }
    
    /// <summary>
    /// Send programmer and read operation
    /// </summary>
    /// <param name="pTRXMix"></param>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    internal static bool SendBlockAndReadReply(byte[] pTRXMix, int PC10ByteLen, ProUSB CheckPUSB)
    {
        try
        {
            // Sends a two-byte request: 0x10, then PC10ByteLen + 1 truncated to a byte. Example:
            // PC10ByteLen 7 sends {0x10, 0x08}.
            byte[] TransData = new byte[2] { 0x10, 0x00 };
            TransData.SetValue((byte)(PC10ByteLen + 1), 1);
            if (ProUSB.Validation(CheckPUSB))
            {
                byte[] RecData = null;
                // Reads eight unencrypted bytes and copies the first eight into pTRXMix. pTRXMix
                // has to hold at least 8 bytes, or Array.Copy throws and the catch returns false.
                if (CheckPUSB.Transmit(TransData) && CheckPUSB.Receive(ref RecData, 8))
                {
                    Array.Copy(RecData, pTRXMix, 8);
                    // The eight bytes are acknowledged with rACK. The final one-byte reply counts
                    // as success whether it is 6 or 21; any other value gives false.
                    if (CheckPUSB.Transmit(rACK))
                    {
                        if (CheckPUSB.Receive(ref RecData, 1))
                        {
                            if (RecData[0] == 6 || RecData[0] == 21)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Transmit bytes and check ack
    /// </summary>
    /// <param name="TargetData">Target bytes</param>
    /// <returns>True; False</returns>
    internal static bool TransmitChecked(byte[] TargetData, ProUSB CheckPUSB)
    {
        try
        {
            if (ProUSB.Validation(CheckPUSB) && CheckPUSB.Transmit(TargetData) && ValidReceive(CheckPUSB))
            {
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    internal static int TransmitAndReadStatus(byte[] OutPutData, ProUSB CheckPUSB)
    {
        // Returns the device's single status byte, from 0 to 255, only after that byte has been
        // acknowledged and the device has acknowledged back. -1 means some step failed and cannot
        // be mistaken for a real status.
        byte[] RData = null;
        try
        {
            if (ProUSB.Validation(CheckPUSB)
                && CheckPUSB.Transmit(OutPutData)
                && CheckPUSB.Receive(ref RData, 1))
            {
                int vRslt = RData[0];
                if (CheckPUSB.Transmit(rACK) && ValidReceive(CheckPUSB))
                {
                    return vRslt;
                }
            }
        }
        catch
        {
        }
        return -1;
    }

    /// <summary>
    /// Check ack of ProUSB
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    private static bool ValidReceive(ProUSB CheckPUSB)
    {
        // Reads exactly one unencrypted byte and compares it with rACK[0]. A different byte, a
        // failed read or an exception all give false. Nearly every write path depends on this
        // check.
        try
        {
            byte[] AckValue = null;
            if (ProUSB.Validation(CheckPUSB) && CheckPUSB.Receive(ref AckValue, 1))
            {
                return AckValue[0] == rACK[0];
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Check ack of radio
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    private static bool ValidReceiveGenk(ProUSB CheckPUSB, int SendByte, System.ComponentModel.BackgroundWorker callBack)
    {
        try
        {
            // Doubling SendByte and looping while the post-decremented value is above 1 gives 2n -
            // 1 attempts for an input of n, each followed by a 500 ms sleep. Example: n = 8 gives
            // 15 attempts and about 7.5 s of sleeping. An input of 0 or less makes no attempt and
            // returns false.
            SendByte = SendByte * 2;
            while (SendByte-- > 1)
            {
                byte[] AckValue = null;
                if (ProUSB.Validation(CheckPUSB) && CheckPUSB.Receive(ref AckValue, 1))
                {
                    if (AckValue[0] == rACK[0])
                    {
                        return true;
                    }

                    // A reply other than the acknowledge does not stop the polling. It reports the
                    // remaining attempt count as the progress value with a status string, then
                    // waits again. ReportProgress throws if the worker does not report progress,
                    // and the catch turns that into false.
                    callBack.ReportProgress(SendByte, StringTable.Get(1259965194));
                }
                Thread.Sleep(500);
            }
          
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Read nak of radio
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    private static bool ValidReceiveNak(ProUSB CheckPUSB)
    {
        // Same single-byte read as ValidReceive, but it expects rNAK. Its only use is in
        // UploadWithProgress, after the first length packet fails.
        try
        {
            byte[] AckValue = null;
            if (ProUSB.Validation(CheckPUSB) && CheckPUSB.Receive(ref AckValue, 1))
            {
                return AckValue[0] == rNAK[0];
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Send nak to radio
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    public static bool SendHello(ProUSB CheckPUSB)
    {
        // Sends rNAK unencrypted and reads no reply. ReadIdentity and UploadSettings send it after
        // a failure.
        try
        {
            if (ProUSB.Validation(CheckPUSB) && CheckPUSB.Transmit(rNAK))
            {
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Send ack to ProUSB
    /// </summary>
    /// <param name="CheckPUSB">ProUSB</param>
    /// <returns>True; False</returns>
    private static bool TransPUSBnRBeep(ProUSB CheckPUSB)
    {
        // Sends rACK without waiting for a reply. UploadSettings uses it to accept each settings
        // packet before the next one arrives.
        try
        {
            if (ProUSB.Validation(CheckPUSB) && CheckPUSB.Transmit(rACK))
            {
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Get checksum
    /// </summary>
    /// <param name="TargetBin">TargetBin</param>
    /// <returns></returns>
    internal static byte ComputeChecksum(byte[] TargetBin)
    {
        // Finds the first byte equal to 87 among all bytes except the last one, skips four bytes
        // from there, and sums the rest up to the last byte, modulo 256. Example: {87, a, b, c,
        // 10, 20, cs} sums only 10 + 20, giving 30. If no 87 is found, the start index passes the
        // end and the result is 0. An empty array also gives 0 without throwing.
        int TempSum = 0;
        byte ResSum = 0;
        int ArrLen = TargetBin.Length - 1;

        int i;
        for (i = 0; i < ArrLen; i++)
        {
            if (TargetBin[i] == 87)
            {
                break;
            }
        }
        i = i + 4;
        for (; i < ArrLen; i++)
        {
            TempSum = TempSum + TargetBin[i];
        }
        ResSum = Convert.ToByte(TempSum % 256);
        return ResSum;
    }        

    #endregion

    #region " Cryptography "

    internal static void SetKey(string Input)
    {
        // Null and empty input both hash zero bytes, so they give the same key. Encoding.ASCII
        // turns each non-ASCII character into '?', so different passphrases can produce the same
        // key.
        if (string.IsNullOrEmpty(Input))
        {
            Input = string.Empty;
        }
        byte[] InputByte = Encoding.ASCII.GetBytes(Input);
        // The 16-byte MD5 digest becomes the AES key for every later encrypted exchange.
        InputByte = md5c.ComputeHash(InputByte);
        aes.Key = InputByte;
    }

    /// <summary>
    /// Encrypt and Decrypt are thin wrappers around the shared aes instance, so they use the
    /// current key and the fixed IV.
    /// </summary>
    internal static byte[] Encrypt(byte[] TargetBuf)
    {
        return aes.Encrypt(TargetBuf);
    }

    internal static byte[] Decrypt(byte[] TargetBuf)
    {
        return aes.Decrypt(TargetBuf);
    }

    #endregion

    #region " Recv/Send Encrypt/Decrypt Packages "

    /// <summary>
    /// The two-argument overloads send plaintext. Encryption happens just before Transmit, so the
    /// bytes sent are the ciphertext, and its length can differ from the input's.
    /// </summary>
    private static bool SendPackage(ProUSB CheckPUSB, byte[] UPDateData)
    {
        return SendPackage(CheckPUSB, UPDateData, false);
    }

    private static bool SendPackage(ProUSB CheckPUSB, byte[] UPDateData, bool EncPacket)
    {
        if (EncPacket)
        {
            UPDateData = aes.Encrypt(UPDateData);            
        }
        return CheckPUSB.Transmit(UPDateData);
    }

    private static bool SendPackage(ProUSB CheckPUSB, string UPDateData)
    {
        return SendPackage(CheckPUSB, UPDateData, false);

    }
    /// <summary>
    /// A null string is sent as empty. Characters are converted with Encoding.ASCII before the byte
    /// overload runs.
    /// </summary>
    private static bool SendPackage(ProUSB CheckPUSB, string UPDateData, bool EncPacket)
    {
        if (UPDateData == null)
        {
            UPDateData = string.Empty;
        }
        byte[] UPDateASC = Encoding.ASCII.GetBytes(UPDateData);
        return SendPackage(CheckPUSB, UPDateASC, EncPacket);
    }

    private static bool ReceivePackage(ProUSB CheckPUSB, int ReceiveLen, out byte[] UPDateData)
    {
        return ReceivePackage(CheckPUSB, ReceiveLen, false, out UPDateData);
    }

    /// <summary>
    /// Reads a fixed-length reply. When it is encrypted, the read size is ReceiveLen rounded up to
    /// whole 16-byte blocks, plus a full extra block when ReceiveLen is already a multiple of 16.
    /// Example: 21 reads 32 bytes and 32 reads 48. The decrypted length then has to equal
    /// ReceiveLen exactly, or the output is null and the result false.
    /// </summary>
    private static bool ReceivePackage(ProUSB CheckPUSB, int ReceiveLen, bool EncPacket, out byte[] UPDateData)
    {
        UPDateData = null;
        if (EncPacket)
        {
            int BlockLen;
            if (ReceiveLen < 16)
            {
                BlockLen = 16;
            }
            else
            {
                BlockLen = (ReceiveLen / 16 + 1) * 16;
            }            

            if (CheckPUSB.Receive(ref UPDateData, BlockLen))
            {
                UPDateData = aes.Decrypt(UPDateData);
                if (UPDateData.Length == ReceiveLen)
                {
                    return true;
                }
                else
                {
                    UPDateData = null;
                    return false;
                }
            }
            else
            {
                UPDateData = null;
                return false;
            }
        }
        else
        {
            if (CheckPUSB.Receive(ref UPDateData, ReceiveLen))
            {
                return true;
            }
            else
            {
                UPDateData = null;
                return false;
            }

        }
    }

    /// <summary>
    /// Reads a reply of any length. In encrypted mode, a one-byte reply is passed through without
    /// decryption, but only when it is one of the four command codes listed. Any other single byte
    /// returns false. Longer replies are decrypted, and a null result counts as failure.
    /// </summary>
    private static bool ReceivePackage(ProUSB CheckPUSB, bool EncPacket, out byte[] UPDateData)
    {
        UPDateData = null;
        if (CheckPUSB.Receive(ref UPDateData))
        {
            if (EncPacket)
            {
                if (UPDateData.Length == 1)
                {
                    if (UPDateData[0] == CommandCodes.GetCodeSix() || UPDateData[0] == CommandCodes.GetCodeTwentyOne() || UPDateData[0] == CommandCodes.GetCodeTwentyFour() || UPDateData[0] == CommandCodes.GetCodeFour())
                    {
                        return true;
                    }
                    return false;
                }
                UPDateData = aes.Decrypt(UPDateData);
                if (UPDateData != null)
                {
                    return true;
                }
                else
                {
                    UPDateData = null;
                    return false;
                }
            }
            return true;
        }
        else
        {
            UPDateData = null;
            return false;
        }
    }

    #endregion

    #region " Read Config "

    internal static bool ReadIdentity(ProUSB CheckPUSB, out string PPNumber, bool Validate)
    {
        // Asks for the identity block with command code eighty-two and payload {2, 0}.
        // ReadDeviceInfo sends payload {1, 0} with the same code.
        byte[] UPDateData = new byte[2] { 0x02, 0x00 };
        UPDateData = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeEightyTwo(), UPDateData);
        byte[] Receive;
        if (SendPackage(CheckPUSB, UPDateData, true) && ReceivePackage(CheckPUSB, true, out Receive))
        {
            byte[] receivePNumber = new byte[16];
            // Reply bytes 8 to 23 become a hex string. A reply shorter than 24 bytes makes
            // Array.Copy throw, and this method has no catch, so the exception reaches the caller.
            Array.Copy(Receive, 8, receivePNumber, 0, 16);
            PPNumber = ByteConverter.ToHexString(receivePNumber);
            // With Validate false, any reply that arrives is accepted. Otherwise KeyValidator has
            // to accept the hex string.
            if (!Validate)
            {
                return true;
            }
            if (KeyValidator.IsValidKey(PPNumber))
            {
                return true;
            }
        }
        // On every failure the out string is empty and rNAK is sent to the device.
        PPNumber = string.Empty;
        SendHello(CheckPUSB);
        return false;
    }

    public static bool UploadSettings(Form frmOwner, ProductFormBase product, HostComponent settings, ProUSB CheckPUSB)
    {
        // After the read request, each packet received is one of two things. A single code-four
        // byte ends the loop: the log is archived and the collected settings are bound to the
        // product. Anything else is parsed by ApplySettingsPayload and acknowledged with rACK so
        // the next packet can arrive. A parse failure breaks out, sends rNAK and shows message
        // 5654. A receive failure shows message 5640 and sends nothing more.
        if (SendReadRequest(CheckPUSB))
        {
            while (true)
            {
                byte[] Receive;
                if (!ReceivePackage(CheckPUSB, true, out Receive))
                {
                    MessageHelper.ShowMessage(frmOwner, LanguageManager.GetTextById(5640));
                    return false;
                }
                // Other one-byte codes that ReceivePackage lets through, such as code six, fall
                // through to ApplySettingsPayload. Its under-6-byte check rejects them and ends
                // the loop.
                if (Receive.Length == 1 && Receive[0] == CommandCodes.GetCodeFour())
                {
                    Logger.ArchiveLog();
                    if (product.DeviceInfo.Bind(settings))
                    {
                        MessageHelper.ShowMessage(frmOwner, LanguageManager.GetTextById(5634));
                        return true;
                    }
                    MessageHelper.ShowMessageWithTitle(frmOwner, LanguageManager.GetTextById(5650), LanguageManager.GetTextById(5654));
                    return false;
                }
                if (ApplySettingsPayload(Receive, settings))
                {
                    if (TransPUSBnRBeep(CheckPUSB))
                    {
                        continue;
                    }
                    MessageHelper.ShowMessage(frmOwner, LanguageManager.GetTextById(5640));
                    return false;
                }
                break;
            }
            SendHello(CheckPUSB);
            MessageHelper.ShowMessage(frmOwner, LanguageManager.GetTextById(5654));
        }
        return false;
    }

    private static bool SendReadRequest(ProUSB CheckPUSB)
    {
        try
        {
            // Sends only the encrypted request and reads no reply. UploadSettings' loop reads
            // everything that follows.
            byte[] UPDateData = PacketBuilder.BuildLongPacket(CommandCodes.GetCodeEightyTwo());
            if (SendPackage(CheckPUSB, UPDateData, true))
            {
                return true;
            }
        }
        catch
        {
        }
        return false;
    }

    public static bool ApplySettingsPayload(byte[] ImgData, HostComponent settings)
    {
        // Frame layout: byte 0 is code two, byte 1 is code sixty-eight, bytes 2 and 3 give PayLen,
        // byte 4 is the section, bytes 6 and 7 give the record count, records start at offset 8,
        // and the last byte is code three. Frames shorter than 6 bytes are logged with their
        // length and rejected.
        if (ImgData.Length < 6)
        {
            Logger.AppendToLog(string.Format(StringTable.Get(1259965099), ImgData.Length));
            return false;
        }
        if (ImgData[0] == CommandCodes.GetCodeTwo() && ImgData[1] == CommandCodes.GetCodeSixtyEight() && ImgData[ImgData.Length - 1] == CommandCodes.GetCodeThree())
        {
            byte[] GList;
            int PayLen = ByteConverter.ReadUInt16(ImgData, 2);
            // The total length has to be PayLen + 6. Example: PayLen 68 needs a 74-byte frame.
            if (ImgData.Length == PayLen + 6) //有效封包結尾
            {
                // An empty payload, or a record count of 0, is accepted without changing any
                // settings.
                if (PayLen == 0)
                {
                    return true;
                }
                int PacketFirst = ByteConverter.ReadUInt16(ImgData, 6);
                if (PacketFirst == 0)
                {
                    return true;
                }
                // The 4 payload bytes at offsets 4 to 7 are excluded, and the rest has to split
                // evenly into the record count. Example: PayLen 68 with 2 records gives 32-byte
                // records at offsets 8 and 40.
                if ((PayLen - 4) % PacketFirst != 0) //固定的預留位數不對
                {
                    return false;
                }
                DefaultByteProvider defaults = settings.Host.DefaultBytes;

                int PacketLen;
                ConfigSection OSFunction = (ConfigSection)ImgData[4];
                Logger.AppendToLog(StringTable.Get(1259965129) + OSFunction);
                PacketLen = (PayLen - 4) / PacketFirst; //可用的預留位數
                // GList is one array reused on every pass, and the next Array.Copy overwrites its
                // contents.
                GList = new byte[PacketLen];
                string ReadId;
                for (int i = 0; i < PacketFirst; i++)
                {
                    Array.Copy(ImgData, i * PacketLen + 8, GList, 0, PacketLen);
                    // These sections return after the first record, so only record 0 is used:
                    // identity, general, button, menu, GPS, signaling system and scan settings.
                    // The other listed sections break and go on through every record, stopping at
                    // the first parser failure. A section value that matches no case changes
                    // nothing and returns true.
                    switch (OSFunction)
                    {
                        case ConfigSection.IdentityInfo:
                            // The identity case reads bytes 8 to 23 of the frame directly, not
                            // from GList. A key that KeyValidator rejects is stored as an empty
                            // string.
                            byte[] receivePNumber = new byte[16];
                            Array.Copy(ImgData, 8, receivePNumber, 0, 16);
                            ReadId = ByteConverter.ToHexString(receivePNumber);
                            if (!KeyValidator.IsValidKey(ReadId))
                            {
                                ReadId = string.Empty;
                            }
                            settings.AppInfo.VersionText = ReadId;
                            return true;
                        case ConfigSection.GeneralSettings:
                            if (PacketParser.Parse(defaults.GetGeneralDefaultByte(), GList, settings.Options))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        case ConfigSection.ButtonSettings:
                            if (PacketParser.Parse(defaults.GetDefaultByte05(), GList, settings.Buffers))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        case ConfigSection.ShortMessage:
                            if (!PacketParser.Parse(defaults.GetDefaultByte06(), GList, settings.Layout3))
                            {
                                return false;
                            }
                            break;
                        case ConfigSection.MenuSettings:
                            if (PacketParser.Parse(defaults.GetDefaultByte07(), GList, settings.Diagnostics))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        case ConfigSection.GPSSettings:
                            if (PacketParser.Parse(defaults.GetGpsDefaultByte(), GList, settings.Security))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        case ConfigSection.SignalingSystem:
                            // The signaling system, MDC and digital red alert sections all fill
                            // settings.Timeouts. This mirrors SendSignalingSystem, which sends all
                            // three from one object.
                            if (PacketParser.ParseBankSettings(defaults.GetDefaultByte08(), GList, settings.Timeouts))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        case ConfigSection.MDC:
                            if (!PacketParser.ParseConfigEntry(defaults.GetDefaultByte10(), GList, settings.Timeouts))
                            {
                                return false;
                            }
                            break;
                        case ConfigSection.DigitalRedAlert:
                            if (!PacketParser.ParseDeviceRecord(defaults.GetDefaultByte09(), GList, settings.Timeouts))
                            {
                                return false;
                            }
                            break;
                        case ConfigSection.AnalogAddress:
                            // Analog and digital addresses both fill settings.Limits. The
                            // SignalTypes argument tells the two apart.
                            if (!PacketParser.Parse(defaults.GetDefaultByte12(), GList, SignalTypes.Analog, settings.Limits))
                            {
                                return false;
                            }
                            break;
                        case ConfigSection.DigitalAddress:
                            if (!PacketParser.Parse(defaults.GetDefaultByte11(), GList, SignalTypes.Digital, settings.Limits))
                            {
                                return false;
                            }
                            break;
                        case ConfigSection.RxGroup:
                            if (!PacketParser.Parse(defaults.GetDefaultByte13(), GList, settings.Retries))
                            {
                                return false;
                            }
                            break;
                        case ConfigSection.Zone:
                            // Zone and Channel records both fill settings.Endpoints, as
                            // SendZoneChannel sends them from one collection.
                            if (!PacketParser.ParseGroup(defaults.GetDefaultByte14(), GList, settings.Endpoints))
                            {
                                return false;
                            }
                            break;
                        case ConfigSection.Channel:
                            if (!PacketParser.ParseGroupChannel(defaults.GetDefaultByte15(), GList, settings.Endpoints))
                            {
                                return false;
                            }
                            break;
                        case ConfigSection.ScanSettings:
                            if (PacketParser.Parse(defaults.GetDefaultByte16(), GList, settings.Telemetry))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        case ConfigSection.Scan:
                            if (!PacketParser.Parse(defaults.GetDefaultByte17(), GList, settings.Schedules))
                            {
                                return false;
                            }
                            break;
                    }
                }
                return true;
            }
            else
            {
                // Logs the actual length when it does not equal PayLen + 6.
                Logger.AppendToLog(string.Format(StringTable.Get(1259965148), ImgData.Length));
                return false;
            }
        }
        else
        {
            // Reached when the start, type or end byte does not match.
            Logger.WriteDetail(StringTable.Get(1259964934));
            return false;
        }
    }

    private static bool SendGeneSetting(ProductFormBase product, ValueHolder genSetBasic, ProUSB CheckPUSB)
    {
        // Each single-section writer serializes with the product's default byte table for that
        // section, wraps the result with BuildPacketWithPayload using the same table, and sends it
        // through TargetBufWWrite. The device has to acknowledge every packet.
        byte[] OutPut = PacketSerializer.SerializeByType(product.DefaultBytes.GetGeneralDefaultByte(), genSetBasic);
        byte[] TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.GeneralSettings, product.DefaultBytes.GetGeneralDefaultByte(), OutPut);
        return TargetBufWWrite(TargetData, CheckPUSB);
    }

    private static bool SendButtonSetting(ProductFormBase product, SignalMap buttonBasic, ProUSB CheckPUSB)
    {
        byte[] OutPut = PacketSerializer.SerializeByTypeTable(product.DefaultBytes.GetDefaultByte05(), buttonBasic, product);
        byte[] TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.ButtonSettings, product.DefaultBytes.GetDefaultByte05(), OutPut);
        return TargetBufWWrite(TargetData, CheckPUSB);
    }

    private static bool SendShortMessage(ProductFormBase product, ChannelList sMSSetting, ProUSB CheckPUSB)
    {
        byte[] OutPut;
        // Sends one packet per active text record and stops at the first failure. With no active
        // records, a single short packet for the section is sent instead.
        List<TextRecord> ShortMessages = sMSSetting.GetActiveChannels();
        bool SuperSMSCount = ShortMessages.Count > 0;
        if (SuperSMSCount)
        {
            foreach (TextRecord SMSTemp in ShortMessages)
            {
                OutPut = PacketSerializer.SerializeByTypeText(product.DefaultBytes.GetDefaultByte06(), SMSTemp);
                byte[] TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.ShortMessage, product.DefaultBytes.GetDefaultByte06(), OutPut);
                if (!TargetBufWWrite(TargetData, CheckPUSB))
                {
                    return false;
                }
            }
        }
        else
        {
            byte[] TargetData = PacketBuilder.BuildShortPacket(ConfigSection.ShortMessage);
            if (!TargetBufWWrite(TargetData, CheckPUSB))
            {
                return false;
            }
        }
        return true;
    }

    private static bool SendMenuSetting(ProductFormBase product, FlagSet2 menuSetting, ProUSB CheckPUSB)
    {
        byte[] OutPut = PacketSerializer.SerializeByTypeFlags(product.DefaultBytes.GetDefaultByte07(), menuSetting);
        byte[] TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.MenuSettings, product.DefaultBytes.GetDefaultByte07(), OutPut);
        return TargetBufWWrite(TargetData, CheckPUSB);
    }

    private static bool SendGPSSetting(ProductFormBase product, LocaleSettings gPSSetting, ProUSB CheckPUSB)
    {
        byte[] OutPut = PacketSerializer.SerializeByTypeTime(product.DefaultBytes.GetGpsDefaultByte(), gPSSetting);
        byte[] TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.GPSSettings, product.DefaultBytes.GetGpsDefaultByte(), OutPut);
        return TargetBufWWrite(TargetData, CheckPUSB);
    }

    private static bool SendSignalingSystem(ProductFormBase product, ChannelBank sSetting, ProUSB CheckPUSB)
    {
        byte[] OutPut = PacketSerializer.SerializeByTypeBytes(product.DefaultBytes.GetDefaultByte08(), sSetting);
        byte[] TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.SignalingSystem, product.DefaultBytes.GetDefaultByte08(), OutPut);
        bool result;
        // The base signaling packet goes first. MDC records follow only when the model supports
        // MDC, then red alert records only when it supports red alert. A failed base packet
        // returns false without trying the other two, and the inner braces only open a scope.
        if (TargetBufWWrite(TargetData, CheckPUSB))
        {
            if (product.DeviceInfo.Features.SupportsMdc)
            {
                List<ConfigEntry> MDCasic = sSetting.GetChannels();
                foreach (ConfigEntry MDC in MDCasic)
                {
                    OutPut = PacketSerializer.SerializeByTypeNamed(product.DefaultBytes.GetDefaultByte10(), MDC);
                    TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.MDC, product.DefaultBytes.GetDefaultByte10(), OutPut);
                    if (!TargetBufWWrite(TargetData, CheckPUSB))
                    {
                        result = false;
                        return result;
                    }
                }
            }
            {
                List<DeviceRecord> RedAlertMessage;
                if (product.DeviceInfo.Features.SupportsRedAlert)
                {
                    RedAlertMessage = sSetting.GetMemories();
                    foreach (DeviceRecord MDCTemp in RedAlertMessage)
                    {
                        OutPut = PacketSerializer.SerializeByTypeModule(product.DefaultBytes.GetDefaultByte09(), MDCTemp);
                        TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.DigitalRedAlert, product.DefaultBytes.GetDefaultByte09(), OutPut);
                        if (!TargetBufWWrite(TargetData, CheckPUSB))
                        {
                            result = false;
                            return result;
                        }
                    }
                }
                return true;
            }
        }
        return false;
    }

    private static bool SendAddressing(ProductFormBase product, SignalBank AddressingTemp, ProUSB CheckPUSB)
    {
        byte[] OutPut;
        byte[] TargetData;
        List<SignalInfo> SADigitA;

        // Analog addresses are sent before digital ones, and each group only when the model
        // supports it. With neither supported, nothing is sent and the result is true.
        if (product.DeviceInfo.Features.SupportsAnalogAddress)
        {
            List<SignalInfo> SAAnaA = AddressingTemp.GetAnalogSignalsExceptLast();
            foreach (SignalInfo SAAnaI in SAAnaA)
            {
                OutPut = PacketSerializer.SerializeByTypeSignal(product.DefaultBytes.GetDefaultByte12(), SAAnaI);
                TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.AnalogAddress, product.DefaultBytes.GetDefaultByte12(), OutPut);
                if (!TargetBufWWrite(TargetData, CheckPUSB))
                {
                    return false;
                }
            }
        }
        if (product.DeviceInfo.Features.SupportsDigitalAddress)
        {
            SADigitA = AddressingTemp.GetDigitalSignalsExceptLast();
            foreach (SignalInfo AddressTemp in SADigitA)
            {
                OutPut = PacketSerializer.SerializeByTypeSignal(product.DefaultBytes.GetDefaultByte11(), AddressTemp);
                TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.DigitalAddress, product.DefaultBytes.GetDefaultByte11(), OutPut);
                if (!TargetBufWWrite(TargetData, CheckPUSB))
                {
                    return false;
                }
            }
        }
        return true;
    }

    private static bool SendRxGroup(ProductFormBase product, UniqueNameList rxGroup, ProUSB CheckPUSB)
    {
        byte[] OutPut;
        LicenseRecord rxGrpTemp;
        byte[] TargetData;
        // Walks a ToList copy of the group list and sends one packet per entry, stopping at the
        // first failure.
        IEnumerator<LicenseRecord> Print = rxGroup.ToList().GetEnumerator();
        while (Print.MoveNext())
        {
            rxGrpTemp = Print.Current;
            OutPut = PacketSerializer.SerializeByTypeList(product.DefaultBytes.GetDefaultByte13(), rxGrpTemp);
            TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.RxGroup, product.DefaultBytes.GetDefaultByte13(), OutPut);
            if (!TargetBufWWrite(TargetData, CheckPUSB))
            {
                return false;
            }
        }
        return true;
    }

    private static bool SendZoneChannel(ProductFormBase product, GroupCollection zoneChannel, ProUSB CheckPUSB)
    {
        byte[] OutPut;
        byte[] TargetData;
        // The first pass sends every zone packet and logs each zone's name.
        foreach (ChannelRecord zoneTemp in zoneChannel)
        {
            Logger.AppendToLog(StringTable.Get(1259964955) + zoneTemp.GetName());
            OutPut = PacketSerializer.SerializeByTypeBitmap(product.DefaultBytes.GetDefaultByte14(), zoneTemp, product);
            TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.Zone, product.DefaultBytes.GetDefaultByte14(), OutPut);
            if (!TargetBufWWrite(TargetData, CheckPUSB))
            {
                return false;
            }
        }
        // The second pass sends every channel of every zone, in zone order. All zone packets
        // therefore reach the device before any channel packet.
        foreach (ChannelRecord z in zoneChannel)
        {
            foreach (ChannelSettings c in z.GetItems())
            {
                OutPut = PacketSerializer.SerializeByTypeChannel(product.DefaultBytes.GetDefaultByte15(), c);
                TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.Channel, product.DefaultBytes.GetDefaultByte15(), OutPut);
                if (!TargetBufWWrite(TargetData, CheckPUSB))
                {
                    return false;
                }
            }
        }
        return true;
    }

    private static bool SendScanSetting(ProductFormBase product, SizeOptions sScan, ProUSB CheckPUSB)
    {
        byte[] OutPut = PacketSerializer.SerializeByTypePair(product.DefaultBytes.GetDefaultByte16(), sScan);
        byte[] TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.ScanSettings, product.DefaultBytes.GetDefaultByte16(), OutPut);
        return TargetBufWWrite(TargetData, CheckPUSB);
    }

    private static bool SendScan(ProductFormBase product, NamedItemList scanning, ProUSB CheckPUSB)
    {
        byte[] OutPut;
        Channel SScanTemp;
        byte[] TargetData;

        // One packet per scan entry, sent in list order, stopping at the first failure.
        List<Channel> AddressScan = scanning.ToList();
        foreach (Channel ScanDTemp in AddressScan)
        {
            SScanTemp = ScanDTemp;
            OutPut = PacketSerializer.SerializeByTypeWide(product.DefaultBytes.GetDefaultByte17(), SScanTemp);
            TargetData = PacketBuilder.BuildPacketWithPayload(ConfigSection.Scan, product.DefaultBytes.GetDefaultByte17(), OutPut);
            if (!TargetBufWWrite(TargetData, CheckPUSB))
            {
                return false;
            }
        }
        return true;
    }

    private static bool SendPassword(string user, ProUSB CheckPUSB)
    {
        try
        {
            // The digest of the password is wrapped twice: first as a Password section packet with
            // default byte 0x00, then in a code eighty-seven long packet, the same wrapper
            // TargetBufWWrite builds. The extra step is a 500 ms pause before the acknowledge is
            // read.
            byte[] Password = PacketSerializer.ComputeMd5(user);
            byte[] OutPut = PacketBuilder.BuildPacketWithPayload(ConfigSection.Password, 0x00, Password);
            byte[] TargetData = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeEightySeven(), OutPut);
            if (SendPackage(CheckPUSB, TargetData, true))
            {
                System.Threading.Thread.Sleep(500);
                if (ValidReceive(CheckPUSB))
                {
                    return true;
                }
            }
        }
        catch
        {
        }
        return false;
    }

    private static bool TargetBufWWrite(byte[] TargetData, ProUSB CheckPUSB)
    {
        byte[] UPDateData;

        try
        {
            // A null packet returns false without sending anything. Otherwise the packet is
            // wrapped in a code eighty-seven long packet, sent encrypted and has to be
            // acknowledged.
            if (TargetData != null)
            {
                UPDateData = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeEightySeven(), TargetData);
                if (SendPackage(CheckPUSB, UPDateData, true))
                {
                    if (ValidReceive(CheckPUSB))
                    {
                        return true;
                    }
                }
            }
        }
        catch
        {

        }
        return false;
    }

    #endregion

    #region " Write Config "

    public static bool WriteAllSettings(Form frmOwner, ProductFormBase product, FirmwareInfo firmware, ProUSB CheckPUSB, bool GeneralOnly)
    {
        // 寫入一般設定
        Logger.AppendToLog(StringTable.Get(1259964969));
        // The general settings are always sent. When GeneralOnly is true, each later step
        // short-circuits to success and WriteEmphasis(true) logs it, so only the general packet
        // and the end frame go out.
        if (SendGeneSetting(product, product.DeviceInfo.Options, CheckPUSB))
        {
            Logger.WriteEmphasis(false);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // 寫入按鈕設定
        Logger.AppendToLog(StringTable.Get(1259965002));
        if (GeneralOnly || SendButtonSetting(product, product.DeviceInfo.Buffers, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // 寫入簡訊設定
        Logger.AppendToLog(StringTable.Get(1259965036));
        if (GeneralOnly || SendShortMessage(product, product.DeviceInfo.Layout3, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // The menu step runs only when the model supports a menu. The GPS step below writes its
        // log heading in any case, but sends data and a result only when GPS is supported.
        if (product.DeviceInfo.Features.SupportsMenu)
        {
            // 寫入選單設定
            Logger.AppendToLog(StringTable.Get(1259964800));
            if (GeneralOnly || SendMenuSetting(product, product.DeviceInfo.Diagnostics, CheckPUSB))
            {
                Logger.WriteEmphasis(GeneralOnly);
            }
            else
            {
                Logger.WriteEmptyDetail();
                return false;
            }
        }
        // 寫入定位設定
        Logger.AppendToLog(StringTable.Get(1259964836));
        if (product.DeviceInfo.Features.SupportsGps)
        {
            if (GeneralOnly || SendGPSSetting(product, product.DeviceInfo.Security, CheckPUSB))
            {
                Logger.WriteEmphasis(GeneralOnly);
            }
            else
            {
                Logger.WriteEmptyDetail();
                return false;
            }
        }
        // 信號系統設定
        Logger.AppendToLog(StringTable.Get(1259964849));
        // The order is fixed: signaling, addresses, receive groups, zones and channels, scan
        // settings, scan lists, password. The first failure logs WriteEmptyDetail and returns
        // false without sending the end frame.
        if (GeneralOnly || SendSignalingSystem(product, product.DeviceInfo.Timeouts, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // 位址設定
        Logger.AppendToLog(StringTable.Get(1259964882));
        if (GeneralOnly || SendAddressing(product, product.DeviceInfo.Limits, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // 接收群組設定
        Logger.AppendToLog(StringTable.Get(1259964907));
        if (GeneralOnly || SendRxGroup(product, product.DeviceInfo.Retries, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // 區域通道設定
        Logger.AppendToLog(StringTable.Get(1259964676));
        if (GeneralOnly || SendZoneChannel(product, product.DeviceInfo.Endpoints, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // 掃描設定設定
        Logger.AppendToLog(StringTable.Get(1259964710));
        if (GeneralOnly || SendScanSetting(product, product.DeviceInfo.Telemetry, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // 掃描群組設定
        Logger.AppendToLog(StringTable.Get(1259964730));
        if (GeneralOnly || SendScan(product, product.DeviceInfo.Schedules, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // 使用者密碼設定
        Logger.AppendToLog(StringTable.Get(1259964758));
        if (GeneralOnly || SendPassword(product.DeviceInfo.Options.Password, CheckPUSB))
        {
            Logger.WriteEmphasis(GeneralOnly);
        }
        else
        {
            Logger.WriteEmptyDetail();
            return false;
        }
        // Success needs the end frame to be transmitted. Only then is the log archived and message
        // 5632 shown. A failed end frame returns false with no message.
        if (SendEndFrame(CheckPUSB))
        {
            Logger.ArchiveLog();
            MessageHelper.ShowMessage(frmOwner, LanguageManager.GetTextById(5632));
            return true;
        }
        return false;
    }

    internal static bool UploadBlocks(Form frmOwner, byte[] SndData, ProUSB CheckPUSB, BackgroundWorker callBack)
    {
        // The first packet is 4 bytes: the 3 bytes GetBytes3 makes from the total length, then a
        // zero byte. It is sent encrypted and has to be acknowledged before any data goes out.
        byte[] SendData = new byte[4];
        byte[] temp = ByteConverter.GetBytes3(SndData.Length);
        temp.CopyTo(SendData, 0);

        if (SendPackage(CheckPUSB, SendData, true) && ValidReceive(CheckPUSB))
        {
            int Ary2Pos = 0;
            while (Ary2Pos < SndData.Length)
            {
                int SendDLen;
                // Data goes in chunks of at most 256 bytes, each behind a 2-byte length from
                // GetBytes2, encrypted and acknowledged. Example: 600 bytes are sent as 256, 256
                // and 88, reporting 42, 85 and 100 percent.
                if (SndData.Length - Ary2Pos < 256)
                {
                    SendDLen = SndData.Length - Ary2Pos;
                }
                else
                {
                    SendDLen = 256;
                }
                SendData = new byte[SendDLen + 2];
                temp = ByteConverter.GetBytes2((short)(SendDLen));
                temp.CopyTo(SendData, 0);
                Array.Copy(SndData, Ary2Pos, SendData, 2, SendDLen);
                if (SendPackage(CheckPUSB, SendData, true) && ValidReceive(CheckPUSB))
                {
                    Ary2Pos += SendDLen;
                    callBack.ReportProgress((Ary2Pos * 100) / SndData.Length);
                }
                else
                {
                    // A failed chunk returns false at once without an end frame.
                    return false;
                }

            }
            // The end frame's result is not checked. Once every chunk has been acknowledged, the
            // method returns true.
            SendEndFrame(CheckPUSB);
            MessageHelper.ShowMessage(frmOwner, LanguageManager.GetTextById(5632));
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static bool UploadWithProgress(byte[] PktBuff, int TotalLen, ProUSB CheckPUSB, BackgroundWorker callBack, long SentLenLess, long SentLen, bool ProgressTimeReload)
    {
        byte[] SendData;
        byte[] temp;
        int Ary2Pos;
        bool Result;
        bool UPackSUCCESS;
        bool FirstPacket = true;
        int RealMinSec, ProgressBarPct, SProgressBarPct;

        // 計算到 Progress 需要之時間
        int ProgressTimeMinus = PktBuff.Length / 4096 * 30;
        if (ProgressTimeReload)
        {
            RealMinSec = 8;
        }
        else if (ProgressTimeMinus == 0)
        {
            RealMinSec = 1;
        }
        else
        {
            RealMinSec = (ProgressTimeMinus / 1000);
            int LastMin = ProgressTimeMinus % 1000;
            if (LastMin != 0)
            {
                RealMinSec++;
            }
        }

        SendData = new byte[4];
        temp = ByteConverter.GetBytes3(PktBuff.Length);
        temp.CopyTo(SendData, 0);

        Result = SendPackage(CheckPUSB, SendData, true);

        if (Result && ValidReceive(CheckPUSB))
        {
            Ary2Pos = 0;
            while (Ary2Pos < PktBuff.Length)
            {
                UPackSUCCESS = false;
                int SendDLen;
                // Chunks are up to 1008 bytes, each behind a 2-byte length and sent encrypted.
                if (PktBuff.Length - Ary2Pos < 1008)
                {
                    SendDLen = PktBuff.Length - Ary2Pos;
                }
                else
                {
                    SendDLen = 1008;
                }
                SendData = new byte[SendDLen + 2];
                temp = ByteConverter.GetBytes2((short)(SendDLen));
                temp.CopyTo(SendData, 0);
                Array.Copy(PktBuff, Ary2Pos, SendData, 2, SendDLen);
                Result = SendPackage(CheckPUSB, SendData, true);

                if (Result)
                {
                    // Only the first chunk's acknowledge is polled over the longer window. Every
                    // later chunk gets a single ValidReceive.
                    if (FirstPacket)
                    {
                        FirstPacket = false;
                        callBack.ReportProgress(255, StringTable.Get(1259965194));
                        UPackSUCCESS = ValidReceiveGenk(CheckPUSB, RealMinSec, callBack);
                    }
                    else
                    {
                        UPackSUCCESS = ValidReceive(CheckPUSB);
                    }
                }

                // Progress value 255 with a status string is reported after every chunk, before
                // any percentage.
                callBack.ReportProgress(255, StringTable.Get(1259964771));
                if (UPackSUCCESS)
                {
                    Ary2Pos += SendDLen;
                    // SentLenLess and SentLen place this buffer inside a larger transfer. When
                    // they are equal, the percentage is this buffer's position against SentLen.
                    // Otherwise SentLenLess's share is added. Example: SentLen 2000, SentLenLess
                    // 1000 and 500 bytes sent give 25 + 50 = 75. SentLen must not be 0, or the
                    // division throws, and nothing here catches it.
                    if (SentLenLess == SentLen)
                    {
                        SProgressBarPct = (int)((100 * Ary2Pos) / SentLen);
                    }
                    else
                    {
                        SProgressBarPct = (int)((100 * Ary2Pos) / SentLen + (100 * SentLenLess / SentLen));
                    }
                    callBack.ReportProgress(SProgressBarPct, StringTable.Get(1259964771));
                }
                else
                {

                    // A failed chunk sends the end frame and returns false.
                    SendEndFrame(CheckPUSB);
                    return false;
                }

            }

            if (SentLenLess == SentLen)
            {
                ProgressBarPct = 100;
            }
            else
            {
                ProgressBarPct = (int)((100 * (PktBuff.Length + SentLenLess)) / SentLen);
            }
            callBack.ReportProgress(ProgressBarPct, StringTable.Get(1259964771));
            return true;
        }
        else
        {
            // ValidReceive has already consumed one reply byte to the length packet. A second byte
            // is read here, and the end frame is sent only if that byte is rNAK.
            if (Result && ValidReceiveNak(CheckPUSB))
            {
                SendEndFrame(CheckPUSB);
            }
        }
        return false;
    }
   

    #endregion

    #endregion

    #region " Device Info "

    internal static FirmwareInfo ReadDeviceInfo(ProUSB CheckPUSB)
    {
        try
        {
            // Payload {1, 0} with command code eighty-two requests the device information block.
            // Reply bytes 8 to 23 go to PacketParser.ParseDeviceInfo, and null is returned when
            // the parse fails or any step throws.
            byte[] SendData = new byte[2];
            SendData[0] = 1; SendData[1] = 0;
            byte[] UPDateData = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeEightyTwo(), SendData);
            if (SendPackage(CheckPUSB, UPDateData, true))
            {
                byte[] Receive;
                if (ReceivePackage(CheckPUSB, true, out Receive))
                {
                    Logger.WriteEmphasis(false);
                    byte[] receivePNumber = new byte[16];
                    Array.Copy(Receive, 8, receivePNumber, 0, 16);
                    FirmwareInfo info;
                    if (PacketParser.ParseDeviceInfo(receivePNumber, out info))
                    {
                        return info;
                    }
                }
            }
        }
        catch
        {
        }
        return null;        
    }

    internal static FirmwareInfo ReadDeviceInfoFull(ProUSB CheckPUSB)
    {
        try
        {
            byte[] SendData = new byte[2];
            SendData[0] = 1; SendData[1] = 0;
            byte[] UPDateData = PacketBuilder.BuildLongPacketWithPayload(CommandCodes.GetCodeEightyTwo(), SendData);
            // Same request as ReadDeviceInfo, but with a logged step and a fallback when parsing
            // fails.
            Logger.AppendToLog(StringTable.Get(1259962875));
            if (SendPackage(CheckPUSB, UPDateData, true))
            {
                byte[] Receive;
                if (ReceivePackage(CheckPUSB, true, out Receive))
                {
                    Logger.WriteEmphasis(false);
                    byte[] receivePNumber = new byte[16];
                    Array.Copy(Receive, 8, receivePNumber, 0, 16);
                    FirmwareInfo info;
                    if (PacketParser.ParseDeviceInfo(receivePNumber, out info))
                    {
                        return info;
                    }
                    // Fallback: the first 8 bytes become the model name in ASCII, and the 16-bit
                    // values at offsets 8 and 10 become the version's two parts. Any reply of at
                    // least 24 bytes therefore yields a FirmwareInfo. The type and label text both
                    // come from the same string table entry.
                    string modelName = Encoding.ASCII.GetString(receivePNumber, 0, 8);
                    DeviceInfo devInfo = DeviceProfiles.CreateDeviceInfo();
                    string typeText = StringTable.Get(1259965215);
                    string labelText = StringTable.Get(1259965215);
                    // The fallback identity gets four window modes, from the large, medium, small
                    // and extra-large size helpers in that order.
                    DeviceMode[] modes = new DeviceMode[4];
                    modes[0] = WindowSizes.LargeSize();
                    modes[1] = WindowSizes.MediumSize();
                    modes[2] = WindowSizes.SmallSize();
                    modes[3] = WindowSizes.ExtraLargeSize();
                    DeviceIdentity identity = new DeviceIdentity(devInfo, typeText, modelName, labelText, modes, true, string.Empty, false);
                    int major = ByteConverter.ReadUInt16(receivePNumber, 8);
                    int minor = ByteConverter.ReadUInt16(receivePNumber, 10);
                    info = new FirmwareInfo(identity);
                    info.Package(new DeviceMode(major, minor));
                    return info;
                }
            }
        }
        catch
        {
        }
        return null;
    }

    internal static bool CheckFirmwareVersion(FirmwareInfo firmware, out string message)
    {
        // Chooses a set of version thresholds by model code. The checks run in the order written,
        // and the first one the version falls below decides the message: text 5679 with the
        // current version and a per-threshold string. Models with no branch pass with an empty
        // message. new Version throws on a malformed entry, and nothing here catches it.
        if (firmware.UpdateSettings().ModelCode() == DeviceProfiles.GetProfile01().ModelCode())
        {
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965223)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965226));
                return false;
            }
        }
        else if (firmware.UpdateSettings().ModelCode() == DeviceProfiles.GetProfile03().ModelCode())
        {
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965244)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965226));
                return false;
            }
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965263)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965267));
                return false;
            }
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965285)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965289));
                return false;
            }
        }
        else if (firmware.UpdateSettings().ModelCode() == DeviceProfiles.GetProfile04().ModelCode())
        {
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965307)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965226));
                return false;
            }
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965071)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965267));
                return false;
            }
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965075)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965289));
                return false;
            }
        }
        else if (firmware.UpdateSettings().ModelCode() == DeviceProfiles.GetProfile05().ModelCode())
        {
            // This model has two thresholds, and its second reuses the entry from the first
            // threshold of the previous branch.
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965095)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965226));
                return false;
            }
            if (firmware.PackageVersion < new Version(StringTable.Get(1259965307)))
            {
                message = string.Format(LanguageManager.GetTextById(5679), firmware.PackageVersion.ToString(), StringTable.Get(1259965267));
                return false;
            }
        }
        message = string.Empty;
        return true;
    }

    #endregion
}
