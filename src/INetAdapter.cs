/// <summary>
/// 消息格式回调网络层：发送消息（如握手消息），通知握手结束
/// </summary>
public interface INetAdapter
{
    /// <summary>
    /// data defaults to null, so a message can be sent with only its two IDs.
    /// </summary>
    bool SendMsg(int mainID, int subID, byte[] data = null);
    void OnHandsFinish(bool succ);
}
