/*
 * Frames game messages for the TCP link in two interchangeable ways behind INetMessage.
 * NormalNetMessage writes a 16-bit big-endian length plus main and sub IDs around the body, and
 * reports the handshake as finished as soon as the connection opens. Type1NetMessage runs a key
 * exchange first: on connect it sends a random key1, receives key2 and a public key, answers with
 * an RSA-encrypted csno, then receives scno. Every frame it builds or reads carries a trailing XOR
 * check byte, and the current Status picks how the bytes are masked, so Serialize and Deserialize
 * must run in the order frames go out and arrive.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

// 不经过加密的原数据发送接收类
public class NormalNetMessage : INetMessage
{
    /// <summary>
    /// Receives the handshake-finished call; it must be set through setAdapter before OnConnected
    /// runs.
    /// </summary>
    INetAdapter m_adapter;


    /// <summary>
    /// Writes the low 16 bits of v big-endian: 0x1234 gives 0x12 then 0x34, and 70000 (0x11170)
    /// keeps only 0x1170. It returns false without writing when the two bytes would not fit at
    /// offset.
    /// </summary>
    public static bool IntToByte2(int v, ref byte[] data, int offset)
    {
        if (offset < 0 || data.Length < offset + 2)
        {
            return false;
        }

        data[offset] = (byte)((v >> 8) & 0xFF);
        data[offset + 1] = (byte)(v & 0xFF);

        return true;
    }
    
    /// <summary>
    /// Reads two bytes big-endian, so v is always 0 to 65535; 0x12, 0x34 gives 0x1234. An
    /// out-of-range offset sets v to 0 and returns false.
    /// </summary>
    public static bool Byte2ToInt(byte[] data, int offset, out int v)
    {
        if (offset < 0 || data.Length < offset + 2)
        {
            v = 0;
            return false;
        }

        v = (data[offset] << 8) + (data[offset + 1]);

        return true;
    }
    public bool Serialize(int mainID, int subID, byte[] msg, out byte[] data)
    {
        // The length field counts the IDs and the body but not itself: a 3-byte body gives dataLen
        // 7 and a 9-byte frame of 00 07, mainID, subID, body.
        int dataLen = 4 + msg.Length;
        data = new byte[dataLen + 2];
        IntToByte2(dataLen, ref data, 0);

        IntToByte2(mainID, ref data, 2);
        IntToByte2(subID, ref data, 4);
        msg.CopyTo(data, 6);

        return true;
    }

    // 解析收到的消息，mainID, subID 输出解析出来的消息体携带的lua层消息主副ID， msg输出这个消息体
    public bool Deserialize(byte[] data, out int mainID, out int subID, out byte[] msg)
    {
        // The incoming buffer starts at mainID with no length field, and exactly 4 bytes yields an
        // empty body.
        int dataLen = data.Length;
        // 不使用type1加密不能发0byte的消息体协议
        if(dataLen < 4)
        {
            Debug.LogError("消息解析错误");
            mainID = 0;
            subID = 0;
            msg = null;

            return false;
        }

        Byte2ToInt(data, 0, out mainID);
        Byte2ToInt(data, 2, out subID);

        msg = new byte[dataLen - 4];
        Array.Copy(data, 4, msg, 0, dataLen - 4);

        return true;
    }

    public bool OnConnected()
    {
        // There is no key exchange, so the adapter is told at once that the handshake succeeded.
        m_adapter.OnHandsFinish(true);
        return true;
    }
    public void OnDisconnected() { }
    public void setAdapter(INetAdapter adapter)
    {
        m_adapter = adapter;
    }
}

//加密方式1，发送的消息返回的消息格式相同
public class Type1NetMessage : INetMessage
{
    /// <summary>
    /// Byte substitution table for tableEncrypt, indexed by the plain byte; only outgoing frames
    /// are table-encoded, so no inverse is kept.
    /// </summary>
    private static byte[] EnTable = new byte[256] {
        0xDD, 0x80, 0x40, 0xCF, 0x60, 0xF7, 0xA3, 0x71, 0xE0, 0x5F, 0xFD, 0x9D, 0x88, 0x22, 0xA2, 0x8F,
        0x9F, 0x13, 0x25, 0x05, 0x0A, 0xF2, 0x3D, 0x1D, 0x12, 0x3E, 0x26, 0x10, 0xE1, 0xFC, 0x9C, 0x28,
        0x5A, 0xC4, 0xFF, 0x64, 0x52, 0xE4, 0x98, 0xFE, 0x66, 0xD1, 0x3A, 0xBB, 0x57, 0x5C, 0x9E, 0x0B,
        0xEC, 0xF1, 0x86, 0xE3, 0x70, 0x7D, 0xC0, 0x35, 0x8D, 0xBE, 0x0D, 0x02, 0x2C, 0xC7, 0x34, 0x8A,
        0x6E, 0xC9, 0xE6, 0x67, 0x90, 0xAE, 0x58, 0x32, 0x1B, 0xAA, 0x9A, 0x6C, 0x4C, 0xA1, 0xB2, 0xA0,
        0xED, 0xEE, 0x75, 0x0F, 0xC1, 0x6D, 0x56, 0xDC, 0x21, 0xC6, 0x16, 0x74, 0x41, 0x5B, 0x73, 0x7C,
        0x6F, 0x8E, 0x03, 0xC3, 0xD3, 0x38, 0xB6, 0xE8, 0xDF, 0x4A, 0xBD, 0x50, 0xA9, 0xF6, 0xF5, 0x07,
        0xD5, 0xB1, 0xAF, 0xCC, 0xD8, 0x5D, 0xEA, 0x3B, 0x4B, 0x5E, 0xB5, 0xE7, 0xD4, 0xAC, 0x93, 0x3F,
        0x15, 0x49, 0x68, 0xCE, 0x96, 0x54, 0x7E, 0xCB, 0xB7, 0xAB, 0xEF, 0x4F, 0x24, 0x8B, 0x4D, 0x81,
        0x99, 0x06, 0x45, 0x2A, 0x33, 0x37, 0x01, 0x95, 0x7A, 0x20, 0xE2, 0x53, 0x7F, 0x51, 0x39, 0xBC,
        0xF8, 0x3C, 0x1C, 0x65, 0xB4, 0x47, 0x2D, 0xB3, 0x19, 0xD0, 0x17, 0xCA, 0x1E, 0xD7, 0xBA, 0x42,
        0xE9, 0x82, 0x00, 0x55, 0x48, 0xA5, 0xA6, 0x04, 0x91, 0x8C, 0xC2, 0x83, 0x77, 0x78, 0xA4, 0x94,
        0x2F, 0xDB, 0x2B, 0x1F, 0xDA, 0xB8, 0x89, 0xEB, 0xFA, 0x31, 0xC8, 0x87, 0xF9, 0x46, 0xC5, 0x11,
        0x14, 0x6B, 0xB9, 0x84, 0x62, 0x79, 0x63, 0xBF, 0x18, 0x44, 0x29, 0x7B, 0xF0, 0x43, 0x0E, 0x4E,
        0x30, 0x27, 0xFB, 0x76, 0x2E, 0x1A, 0x6A, 0x61, 0x09, 0xA8, 0xE5, 0x92, 0x59, 0xA7, 0xDE, 0x0C,
        0x36, 0xD9, 0x08, 0x72, 0x23, 0x85, 0xD2, 0xAD, 0x69, 0xF4, 0xD6, 0x97, 0xB0, 0xF3, 0xCD, 0x9B,
    };
    /// <summary>
    /// Handshake stages in order are WaitConnected, Connected (sending key1), WaitKey2AndPK,
    /// GetKey2AndPK (sending csno), WaitScno and HandsFinish. Serialize accepts only Connected,
    /// GetKey2AndPK and HandsFinish, and throws for any other stage.
    /// </summary>
    enum Status
    {
        WaitConnected,
        Connected,
        WaitKey2AndPK,
        GetKey2AndPK,
        WaitScno,
        HandsFinish,
        Error
    }
    /// <summary>
    /// Random key made by OnConnected and sent to the server; it alone masks the key2 reply and is
    /// part of every later mask.
    /// </summary>
    private uint m_key1;
    private uint m_key2;
    /// <summary>
    /// Client sequence key: random, sent RSA-encrypted, then advanced by goNextCsno before each
    /// HandsFinish send.
    /// </summary>
    private uint m_csno;
    /// <summary>
    /// Server sequence key read from SUB_KN_SIGN_CODE_OK and advanced by goNextScno before each
    /// HandsFinish receive.
    /// </summary>
    private uint m_scno;
    /// <summary>
    /// Public key bytes from the server, needed only while csno is sent and cleared right after.
    /// </summary>
    byte[] m_dynamicPublicKeyBytes;

    Status m_status = Status.WaitConnected;
    INetAdapter m_adapter;
    #region Type1 Net

    /*type1NetMessage pakage 一个消息体的规范
        struct type1NetData:
            //总大小小于65536byte
            //大小小端
            //加密解密使用大端
            short pakageLen;
            short msgMid; //lua层的消息主ID
            short msgSid; //lua层的消息子ID
            bytes msgData;
            byte maskMsg; //用于判定客户端带来的消息正确性
        */
    const int MDM_KN_COMMAND = 0; // 通用命令 主ID
    const int SUB_KN_CODE_ID = 2; //                  子ID，客户端连接上游戏服务器时服务器会收到这个命令， 回复一个同ID 3的命令
    const int SUB_KN_SIGN_CODE_ID = 3;
    const int SUB_KN_SIGN_CODE_OK = 4;
    const byte maskEn = 0xAA;

    public bool Serialize(int mainID, int subID, byte[] msg, out byte[] data)
    {
        int dataLen = 0, msgLen = msg.Length;

        switch (m_status)
        {
        case Status.Connected:
            // 2 length bytes, 4 ID bytes, the body, and 1 check byte.
            dataLen = msgLen + 7;
            break;
        case Status.GetKey2AndPK:
            // Fixed size: 2 length bytes, a 128-byte RSA block that replaces the IDs and body, and
            // the check byte.
            dataLen = 131;
            break;
        case Status.HandsFinish:
            dataLen = msgLen + 7;
            break;
        default:
            throw new Exception();
        }

        // The header stores dataLen - 2 in 16 bits, so 65537 is the largest frame whose length
        // (65535) still fits.
        if (dataLen > 65537)
        {
            throw new Exception();
        }

        data = new byte[dataLen];

        NormalNetMessage.IntToByte2(mainID, ref data, 2);
        NormalNetMessage.IntToByte2(subID, ref data, 4);

        // In the RSA case the plain IDs and body sit here only until publicKeyEncrypt overwrites
        // bytes 2 to 129.
        msg.CopyTo(data, 6);

        switch (m_status)
        {
        case Status.Connected:
            tableEncrypt(ref data, 2, msgLen + 4);
            break;
        case Status.GetKey2AndPK:
            publicKeyEncrypt(ref data, 2, msgLen + 4);
            break; 
        case Status.HandsFinish:
            // The csno steps before masking, so each data frame gets a new mask value; if key1
            // equals key2 the csno never changes.
            goNextCsno();
            key1Key2CsnoEncrypt(ref data, 2, msgLen + 4);
            break;
        }

        // The check byte covers everything after the length field. It starts as the low byte of
        // that span's size and XORs each masked byte, so it checks ciphertext. Example: a 3-byte
        // body gives dataLen 10 and checkLen 7, so 0x07 is XORed with bytes 2 to 8 and the result
        // is stored at byte 9.
        int checkLen = dataLen - 3;
        byte checkByte = (byte)(checkLen & 0xFF);
        for (int i = 2; i < checkLen + 2; i++)
        {
            checkByte ^= data[i];
        }
        data[dataLen - 1] = checkByte;

        // The header is written last, as dataLen - 2 (8 in that example), big-endian.
        checkLen = dataLen - 2;
        data[0] = (byte)((checkLen >> 8) & 0xFF);
        data[1] = (byte)(checkLen & 0xFF);
        return true;
    }
    // 解析收到的消息，mainID, subID 输出解析出来的消息体携带的lua层消息主副ID， msg输出这个消息体
    // 返回false代表这是一个需要再次发送的章节，不属于正常lua层接收的数据
    public bool Deserialize(byte[] data, out int mainID, out int subID, out byte[] msg)
    {
        // The received buffer has no length field, only the IDs, the body and the check byte, so
        // dataLen is everything except the last byte.
        int dataLen = data.Length - 1;

        // Same check as in Serialize: start from the low byte of dataLen and XOR every byte before
        // the check byte. A mismatch throws rather than returning false.
        byte checkByte = (byte)(dataLen & 0xFF);
        for (int i = 0; i < dataLen; i++)
        {
            checkByte ^= data[i];
        }
        if(checkByte != data[dataLen])
        {
            throw new Exception();
        }

        switch (m_status)
        {
        case Status.WaitKey2AndPK:
            key1Decrypt(ref data, 0, dataLen);
            break;
        case Status.WaitScno:
            // The OK reply carrying scno is masked with key1 XOR key2 XOR the csno that was sent.
            key1Key2CsnoDecrypt(ref data, 0, dataLen);
            break;
        case Status.HandsFinish:
            // The scno steps before unmasking, mirroring goNextCsno on the send side.
            goNextScno();
            key1Key2ScnoDecrypt(ref data, 0, dataLen);
            break;
        case Status.WaitConnected:
            // Frames that arrive before the connection was reported are dropped by returning
            // false.
            mainID = 0;
            subID = 0;
            msg = null;
            return false;
        default:
            throw new Exception();
        }

        NormalNetMessage.Byte2ToInt(data, 0, out mainID);
        NormalNetMessage.Byte2ToInt(data, 2, out subID);
        msg = new byte[dataLen - 4];
        Array.Copy(data, 4, msg, 0, dataLen - 4);

        if (mainID == MDM_KN_COMMAND)
        {
            switch (subID)
            {
            // Server answer to key1: stores key2 and the public key, then sends csno.
            case SUB_KN_SIGN_CODE_ID:
                if (m_status != Status.WaitKey2AndPK)
                {
                    throw new Exception();
                }
                if(!getKeyAndStrByBytes(msg, out m_key2, out m_dynamicPublicKeyBytes))
                {
                    throw new Exception();
                }

                // The status must be GetKey2AndPK during SendMsg, because the adapter calls back
                // into Serialize, which picks the 131-byte RSA frame from this stage.
                m_status = Status.GetKey2AndPK;

                m_csno = genKey();
                getKeyBytes(m_csno, out byte[] sendData, 4);
                // The reply reuses sub-ID SUB_KN_SIGN_CODE_ID and carries csno as 4 little-endian
                // bytes.
                m_adapter.SendMsg(MDM_KN_COMMAND, SUB_KN_SIGN_CODE_ID,  sendData);

                m_status = Status.WaitScno;
                m_dynamicPublicKeyBytes = null;
                // Handshake frames return false so the adapter does not pass them on; other subIDs
                // under MDM_KN_COMMAND fall through and return true.
                return false;

            case SUB_KN_SIGN_CODE_OK:
                if (m_status != Status.WaitScno)
                {
                    throw new Exception();
                }
                // scno is read from the first 4 body bytes, little-endian.
                if (!getKeyByBytes(msg, out m_scno, 4))
                {
                    throw new Exception();
                }
                m_status = Status.HandsFinish;
                // 客户端直接不给服务器发送握手成功的响应
                m_adapter.OnHandsFinish(true);
                return false;
            }
        }

        return true;
    }
    public void setAdapter(INetAdapter adapter)
    {
        m_adapter = adapter;
    }
    /// <summary>
    /// Returns the XOR of all keys, and an empty array gives 0. Example: keys 5 and 3 give 6.
    /// </summary>
    private UInt32 getType1NetEncryptKey(UInt32[] keys)
    {
        bool bFirst = true;
        UInt32 encryptKey = 0;

        foreach (UInt32 i in keys)
        {
            if (bFirst)
            {
                bFirst = false;
                encryptKey = i;
            }
            else
            {
                encryptKey ^= i;
            }
        }

        return encryptKey;
    }
    /// <summary>
    /// XORs the data with the key's bytes taken little-endian, cycling every 4 bytes counted from
    /// start: key 0x11223344 applies 0x44, 0x33, 0x22, 0x11, then 0x44 again. Applying it twice
    /// restores the data, so one routine both masks and unmasks, and it always returns true.
    /// </summary>
    private bool type1NetEncryptKeyMaskData(ref byte[] data, int start, int len, UInt32[] keys)
    {
        UInt32 encryptKey = getType1NetEncryptKey(keys);

        byte[] checkData = new byte[4];
        for (int d = 0; d < 4; d++)
        {
            checkData[d] = (byte)((encryptKey >> (d * 8)) & 0xFF);
        }

        for (int i = 0; i < len; i++)
        {
            data[i + start] ^= checkData[i % 4];
        }

        return true;
    }
    /// <summary>
    /// Each byte is replaced through EnTable and then XORed with maskEn; this is used only for the
    /// key1 frame.
    /// </summary>
    private bool tableEncrypt(ref byte[] data, int start, int len)
    {
        for (int i = start, endLen = start + len; i < endLen; i++)
        {
            data[i] = (byte)(EnTable[data[i]] ^ maskEn);
        }

        return true;
    }
    private bool key1Decrypt(ref byte[] data, int start, int len)
    {
        UInt32[] keys = new UInt32[] { m_key1 };
        return type1NetEncryptKeyMaskData(ref data, start, len, keys);
    }
    private bool publicKeyEncrypt(ref byte[] data, int start, int len)
    {
        // Built for each call from the key bytes the server supplied.
        RSAUtil.RSAUtil rsaUtil = new RSAUtil.RSAUtil(RSAUtil.RSAType.RSA2, System.Text.Encoding.UTF8, null, m_dynamicPublicKeyBytes);
        byte[] sourceData =  new byte[len];
        Array.Copy(data, start, sourceData, 0, len);
        byte[] resultData = rsaUtil.Encrypt(sourceData);
        // The output must fill exactly the 128 bytes that the 131-byte frame reserves, otherwise
        // the send throws.
        if(resultData.Length != 128)
        {
            throw new Exception();
        }
        Array.Copy(resultData, 0, data, start, 128);

        return true;
    }
    private bool key1Key2CsnoEncrypt(ref byte[] data, int start, int len)
    {
        UInt32[] keys = new UInt32[] { m_key1, m_key2, m_csno };
        return type1NetEncryptKeyMaskData(ref data, start, len, keys);
    }
    private bool key1Key2CsnoDecrypt(ref byte[] data, int start, int len)
    {
        UInt32[] keys = new UInt32[] { m_key1, m_key2, m_csno };
        return type1NetEncryptKeyMaskData(ref data, start, len, keys);
    }
    private bool key1Key2ScnoDecrypt(ref byte[] data, int start, int len)
    {
        UInt32[] keys = new UInt32[] { m_key1, m_key2, m_scno };
        return type1NetEncryptKeyMaskData(ref data, start, len, keys);
    }
    void goNextCsno()
    {
        // Unsigned arithmetic wraps modulo 2^32: with key1 10 and key2 3, each send adds 7.
        m_csno += m_key1 - m_key2;
    }
    void goNextScno()
    {
        // Steps the opposite way: with key1 10 and key2 3 it adds 0xFFFFFFF9, which subtracts 7
        // modulo 2^32.
        m_scno += m_key2 - m_key1;
    }
    private UInt32 genKey()
    {
        byte[] randomBytes = new byte[4];
        using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
        {
            rng.GetBytes(randomBytes);
        }
        // Clearing the top bit keeps keys in the range 0 to 0x7FFFFFFF.
        return BitConverter.ToUInt32(randomBytes, 0) & 0x7FFFFFFF;
    }
    /// <summary>
    /// Writes little-endian, so 0x12345678 gives 78 56 34 12; a size below 4 drops the high bytes.
    /// </summary>
    private bool getKeyBytes(UInt32 key, out byte[] data, int size = 4)
    {
        data = new byte[size];
        for (var i = 0; i < size; ++i)
        {
            data[i] = (byte)(key >> (i * 8) & 0xFF);
        }

        return true;
    }
    /// <summary>
    /// Reads size bytes little-endian; it always returns true and throws if data is shorter than
    /// size.
    /// </summary>
    private bool getKeyByBytes(byte[] data, out UInt32 key, int size = 4)
    {
        key = 0;
        for (int i = 0; i < size; i++)
        {
            key |= ((UInt32)(data[i])) << (i * 8);
        }

        return true;
    }
    /// <summary>
    /// Splits a body laid out as 2 key bytes, the public key bytes, then 2 more key bytes. A head
    /// of 34 12 and a tail of 78 56 give key 0x12345678, and a body under 4 bytes returns false.
    /// </summary>
    private bool getKeyAndStrByBytes(byte[] data, out UInt32 key, out byte[] str)
    {
        key = 0;
        str = null;

        int strLen = data.Length - 4;
        if(strLen < 0)
        {
            return false;
        }

        UInt32 keyHead;
        if (!getKeyByBytes(data, out keyHead, 2))
        {
            return false;
        }

        str = new byte[strLen];
        Buffer.BlockCopy(data, 2, str, 0, strLen);

        UInt32 keyTail;
        byte[] tailBytes = new byte[2];
        Buffer.BlockCopy(data, strLen + 2, tailBytes, 0, 2);
        if (!getKeyByBytes(tailBytes, out keyTail, 2))
        {
            return false;
        }

        key = (keyHead << 16) | keyTail;
        return true;
    }
    /// <summary>
    /// Returns every handshake field to its starting value so the next OnConnected begins again
    /// from key1.
    /// </summary>
    void ResetToHandshakeStart()
    {
        m_status = Status.WaitConnected;
        m_key1 = 0;
        m_key2 = 0;
        m_csno = 0;
        m_scno = 0;
        m_dynamicPublicKeyBytes = null;
    }

    public bool OnConnected()
    {
        // A connect event that arrives mid-handshake or after it restarts the exchange instead of
        // carrying on with the old keys.
        if (m_status != Status.WaitConnected)
        {
            Debug.LogWarning($"Type1NetMessage.OnConnected: unexpected status {m_status}, reset and re-handshake.");
            ResetToHandshakeStart();
        }
        // Connected makes Serialize table-encode the key1 frame; the move to WaitKey2AndPK
        // afterwards makes the reply unmask with key1.
        m_status = Status.Connected;
        m_key1 = genKey();
        getKeyBytes(m_key1, out byte[] sendData, 4);
        m_adapter.SendMsg(MDM_KN_COMMAND, SUB_KN_CODE_ID, sendData);
        m_status = Status.WaitKey2AndPK;
        return true;
    }
    #endregion

    /// <summary>
    /// 连接断开时由 NetworkMgr.OnDisconnected 调用。
    /// 重置加密握手状态，以便重连时重新协商。
    /// </summary>
    public void OnDisconnected()
    {
        ResetToHandshakeStart();
    }
}
