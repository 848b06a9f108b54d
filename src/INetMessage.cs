/// <summary>
/// 消息格式：把lua层的主副ID和消息体打包成要发送的字节，把收到的字节解析回来，并处理连接和断开
/// </summary>
public interface INetMessage
{
    // data 是完整的待发送字节，前面带2字节大端长度
    bool Serialize(int mainID, int subID, byte[] msg, out byte[] data);
    // data 是收到的一个包（不含长度头）；返回false代表这不是给lua层的消息
    bool Deserialize(byte[] data, out int mainID, out int subID, out byte[] msg);
    bool OnConnected();
    void OnDisconnected();
    /// <summary>
    /// Hands the format the INetAdapter it uses to send its own messages and to report whether the
    /// handshake succeeded.
    /// </summary>
    void setAdapter(INetAdapter adapter);
}
