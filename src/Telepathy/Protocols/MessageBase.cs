/*
 * Builds and parses a frame made of a 2-byte big-endian length, a 2-byte main id, a 2-byte sub id
 * and the body. Pack writes all four parts. Deserialize expects the length prefix already
 * stripped, reads the ids at offsets 0 and 2, and takes the body from offset 4. Each parse step
 * has its own try, so a short buffer logs an error and leaves that part at its default.
 */
using System;
using System.Net;

namespace Telepathy.Protocols
{
    public class MessageBase
    {
        public int mainID;
        public int subID;
        public byte[] bytes;
        private HeaderType _headerType = HeaderType.Content;

        public HeaderType headerType
        {
            get => _headerType;
            protected set
            {
                // Multiplication binds first, so this is 1 << 16 = 65536; a larger value is logged
                // and clamped to 65536.
                var valueMax = 1 << 8 * 2; //byte 数组头部有2个位置
                if (value > (HeaderType) valueMax)
                {
                    UnityEngine.Debug.LogError($" 数值大于byte数组头部2位了! 头部数值不能大于:{valueMax}");
                    _headerType = (HeaderType) valueMax;
                }
                else
                {
                    _headerType = value;
                }
            }
        }


        public MessageBase()
        {
            bytes = new byte[] { };
        }

        /// <summary>
        /// 打包,制作byte
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public byte[] Pack(MessageBase msg)
        {
            // The fields come from the msg argument, not from this instance.
            byte[] bodyBytes = msg.bytes;
            // The ids are truncated to 16 bits; e.g. mainID 70000 becomes 4464. HostToNetworkOrder
            // makes GetBytes emit them high byte first.
            Int16 mainIDShort = (Int16) msg.mainID;
            Int16 subIDShort = (Int16) msg.subID;
            byte[] mainIDBytes = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(mainIDShort));
            byte[] subIDBytes = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(subIDShort));
            // For a 10-byte body, len is 14 and the frame is 16 bytes.
            int len = mainIDBytes.Length + subIDBytes.Length + bodyBytes.Length; //总长度, 不包括头部的2位
            byte[] lenBytes =
                BitConverter.GetBytes(IPAddress.HostToNetworkOrder((short) len));
            byte[] sendBytes = new byte[lenBytes.Length + len];

            int pos = 0;
            lenBytes.CopyTo(sendBytes, pos);
            pos += lenBytes.Length;
            mainIDBytes.CopyTo(sendBytes, pos);
            pos += mainIDBytes.Length;
            subIDBytes.CopyTo(sendBytes, pos);
            pos += subIDBytes.Length;
            bodyBytes.CopyTo(sendBytes, pos);

            return sendBytes;
        }

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="datas">收到的字节</param>
        /// <returns>解包后结果</returns>
        public static MessageBase Deserialize(byte[] datas)
        {
            // datas starts at the main id; no length prefix is read here.
            int len = datas.Length;
            byte[] bytes = null;
            int mID = 0;
            int sID = 0;
            var dataCopy = new byte[2];
            try
            {
                Array.Copy(datas, 0, dataCopy, 0, 2);
                // The big-endian decode matches Pack; e.g. bytes 0x01 0x02 give 258.
                mID = (dataCopy[0] << 8) | dataCopy[1];
            }
            catch
            {
                UnityEngine.Debug.LogError("消息头主ID解析错误");
            }

            try
            {
                dataCopy = new byte[2];
                Array.Copy(datas, 2, dataCopy, 0, 2);
                sID = (dataCopy[0] << 8) | dataCopy[1];
            }
            catch
            {
                UnityEngine.Debug.LogError("消息头子ID解析错误");
            }

            try
            {
                // With fewer than 4 bytes, len - 4 is negative and the allocation throws, so bytes
                // stays null; exactly 4 bytes gives an empty body.
                dataCopy = new byte[len - 4];
                Array.Copy(datas, 4, dataCopy, 0, len - 4);

                bytes = dataCopy;
            }
            catch
            {
                UnityEngine.Debug.LogError("消息头内容解析错误");
            }

            MessageBase msg = new MessageBase
            {
                mainID = mID,
                subID = sID,
                bytes = bytes,
            };
            return msg;
        }
    }
}
