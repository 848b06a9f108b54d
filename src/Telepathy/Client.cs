using System;
using System.Net.Sockets;
using System.Threading;

namespace Telepathy
{
    /// <summary>
    /// TCP client. Connect returns at once; a background thread connects and then receives.
    /// On the wire every packet is a 2-byte big-endian length and that many bytes. Send writes
    /// the bytes as given, since the senders (NormalNetMessage, Type1NetMessage,
    /// MessageBase.Pack) put the length in front themselves. Each received packet arrives as one
    /// Data message holding the bytes after the length. The thread queues Connected once
    /// connected and Disconnected when it ends, also when connecting failed or Disconnect closed
    /// the socket.
    /// </summary>
    public class Client
    {
        const int ConnectionId = 0;

        TcpClient client;
        NetworkStream stream;
        readonly SafeQueue<Message> receiveQueue = new SafeQueue<Message>();
        volatile bool connected;

        public bool Connected => connected;

        public void Connect(string ip, int port)
        {
            TcpClient tcp = new TcpClient();
            tcp.NoDelay = true;
            client = tcp;

            Thread thread = new Thread(() => ReceiveLoop(tcp, ip, port));
            thread.IsBackground = true;
            thread.Start();
        }

        void ReceiveLoop(TcpClient tcp, string ip, int port)
        {
            try
            {
                tcp.Connect(ip, port);
                stream = tcp.GetStream();
                connected = true;
                receiveQueue.Enqueue(new Message(ConnectionId, EventType.Connected, null));

                byte[] header = new byte[2];
                while (stream.ReadExactly(header, 2))
                {
                    int size = (header[0] << 8) | header[1];
                    byte[] data = new byte[size];
                    if (!stream.ReadExactly(data, size))
                        break;
                    receiveQueue.Enqueue(new Message(ConnectionId, EventType.Data, data));
                }
            }
            catch (SocketException e)
            {
                Logger.Log("Telepathy Client failed to connect to " + ip + ":" + port + ": " + e.Message);
            }
            catch (ObjectDisposedException)
            {
                // Disconnect closed the socket under us.
            }
            catch (Exception e)
            {
                Logger.LogError("Telepathy Client receive failed: " + e);
            }
            finally
            {
                connected = false;
                tcp.Close();
                receiveQueue.Enqueue(new Message(ConnectionId, EventType.Disconnected, null));
            }
        }

        public bool Send(byte[] data)
        {
            try
            {
                stream.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception e)
            {
                Logger.Log("Telepathy Client send failed: " + e.Message);
                return false;
            }
        }

        public bool GetNextMessage(out Message message)
        {
            return receiveQueue.TryDequeue(out message);
        }

        /// <summary>
        /// Closes the socket; the receive thread then ends and queues Disconnected.
        /// </summary>
        public void Disconnect()
        {
            connected = false;
            client.Close();
        }
    }
}
