/*
 * Holds a MessageBase, created empty by the constructor.
 */
namespace Telepathy.Protocols
{
    public class HeartMessage
    {
        public MessageBase MsgBase;

        public HeartMessage()
        {
            MsgBase = new MessageBase();
        }
    }
}
