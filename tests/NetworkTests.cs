/*
 * Tests NetworkMgr against a loopback TCP peer that plays the server's side of the Type1 handshake
 * and then swaps masked, sequence-keyed packets with it, and checks NormalNetMessage's framing on
 * its own. Start wires Lua callbacks that append to a log, runs the peer's Handshake on a pool
 * thread while NetworkMgr connects, and waits for "connect". After the handshake both sides hold
 * key1, key2 and a sequence number for each direction. Every later packet's mask depends on the
 * current sequence, so Receive and Send must be called exactly once per packet, in order.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using LuaInterface;
using Xunit;

// NetworkMgr against a peer on 127.0.0.1 that speaks the server's side of the Type1
// handshake; NormalNetMessage's plain framing.
public class NetworkTests
{
    // Packets both ways: [len: 2 bytes BE][payload: len-1 bytes][check]; check = (len-1) ^ payload
    // bytes. Plain payload: mainID, subID (2 bytes BE each), body. A key K masks payload byte i with
    // byte i%4 of K (little-endian).
    sealed class Type1Peer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the OS pick a free port, and Port reads it back after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// A 1024-bit key makes the client's encrypted reply exactly 128 bytes, which Handshake
        /// asserts.
        /// </summary>
        readonly RSA rsa = RSA.Create(1024);
        /// <summary>
        /// Filled in the constructor as the inverse of Type1NetMessage's EnTable, so
        /// inv[EnTable[x]] == x; it undoes the client's byte substitution on the first packet.
        /// </summary>
        readonly byte[] inv = new byte[256];
        TcpClient client;
        NetworkStream s;
        /// <summary>
        /// key1 comes from the client; csno starts from the client's RSA reply; scno's start value
        /// is sent in the last handshake packet.
        /// </summary>
        public uint key1, key2 = 0x9ABC1234, csno, scno = 0x01020304;

        public Type1Peer()
        {
            // Reads a private static field by reflection; the inverse is only correct if EnTable
            // is a permutation of 0..255.
            var en = (byte[])typeof(Type1NetMessage).GetField("EnTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            for (int i = 0; i < 256; i++) inv[en[i]] = (byte)i;
            listener.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        static byte[] Mask(byte[] d, uint k)
        {
            // Byte i is XORed with byte i%4 of k, low byte first: for k = 0x11223344, bytes 0 and
            // 4 get 0x44 and byte 1 gets 0x33. XOR makes Mask its own inverse, and it changes d in
            // place.
            for (int i = 0; i < d.Length; i++) d[i] ^= (byte)(k >> (i % 4 * 8));
            return d;
        }

        static byte Check(byte[] d)
        {
            // Seeded with the payload length, then XORed with every byte: payload {1,2} gives
            // 2^1^2 = 1.
            byte c = (byte)d.Length;
            foreach (byte b in d) c ^= b;
            return c;
        }

        /// <summary>
        /// Reads four bytes at o in host byte order.
        /// </summary>
        static uint LE(byte[] d, int o) => BitConverter.ToUInt32(d, o);

        static byte[] Plain(int main, int sub, byte[] body)
        {
            var d = new byte[4 + body.Length];
            d[0] = (byte)(main >> 8); d[1] = (byte)main; d[2] = (byte)(sub >> 8); d[3] = (byte)sub;
            body.CopyTo(d, 4);
            return d;
        }

        byte[] Read()
        {
            var h = new byte[2];
            s.ReadExactly(h, 0, 2);
            // The length field counts the payload plus the check byte; ReadExactly blocks until
            // all arrive or ReadTimeout ends.
            var p = new byte[h[0] << 8 | h[1]];
            s.ReadExactly(p, 0, p.Length);
            // A wrong check byte fails the test through the Assert below.
            byte[] payload = p[..^1];
            Assert.Equal(Check(payload), p[^1]);
            return payload;
        }

        void Write(byte[] payload, bool badCheck = false)
        {
            // len includes the check byte, so a 4-byte payload gets the header {0,5}.
            int len = payload.Length + 1;
            var p = new byte[len + 2];
            p[0] = (byte)(len >> 8); p[1] = (byte)len;
            payload.CopyTo(p, 2);
            // Flipping the lowest bit breaks only the check byte; length and payload stay valid.
            p[^1] = (byte)(Check(payload) ^ (badCheck ? 1 : 0));
            s.Write(p, 0, p.Length);
        }

        public void Handshake()
        {
            // Blocks until NetworkMgr.Connect arrives, which is why Start runs this on another
            // thread.
            client = listener.AcceptTcpClient();
            s = client.GetStream();
            s.ReadTimeout = 5000;
            byte[] p = Read();
            // The first client packet is not masked: each byte is XORed with 0xAA and then mapped
            // back through inv.
            for (int i = 0; i < p.Length; i++) p[i] = inv[p[i] ^ 0xAA];
            Assert.Equal(new byte[] { 0, 0, 0, 2 }, p[..4]);
            key1 = LE(p, 4);
            byte[] pem = Encoding.UTF8.GetBytes(rsa.ExportSubjectPublicKeyInfoPem());
            var body = new byte[pem.Length + 4];
            // key2's bytes 2 and 3 come before the PEM text and bytes 0 and 1 after it; for
            // 0x9ABC1234 that is 0xBC, 0x9A, PEM, 0x34, 0x12.
            body[0] = (byte)(key2 >> 16); body[1] = (byte)(key2 >> 24);
            pem.CopyTo(body, 2);
            body[^2] = (byte)key2; body[^1] = (byte)(key2 >> 8);
            // Masked with key1 alone, because no sequence value has been agreed yet.
            Write(Mask(Plain(0, 3, body), key1));
            p = Read();
            // The client's answer is raw RSA ciphertext with no mask; once decrypted it must start
            // with 0/3 and carry csno.
            Assert.Equal(128, p.Length);
            p = rsa.Decrypt(p, RSAEncryptionPadding.Pkcs1);
            Assert.Equal(new byte[] { 0, 0, 0, 3 }, p[..4]);
            csno = LE(p, 4);
            // The first packet masked with the combined key1 ^ key2 ^ sequence.
            Write(Mask(Plain(0, 4, BitConverter.GetBytes(scno)), key1 ^ key2 ^ csno));
        }

        public string Receive()
        {
            // Each client packet moves csno by key1 - key2 (uint wraps mod 2^32) before unmasking;
            // skipping one packet would desynchronise all the rest.
            csno += key1 - key2;
            byte[] p = Mask(Read(), key1 ^ key2 ^ csno);
            return $"{p[0] << 8 | p[1]},{p[2] << 8 | p[3]},{Encoding.UTF8.GetString(p, 4, p.Length - 4)}";
        }

        // A refused packet (bad check) leaves the sequence where it was.
        public void Send(int main, int sub, string body, bool badCheck = false)
        {
            // The server's sequence steps by key2 - key1, the opposite step to csno's.
            uint next = scno + key2 - key1;
            Write(Mask(Plain(main, sub, Encoding.UTF8.GetBytes(body)), key1 ^ key2 ^ next), badCheck);
            if (!badCheck) scno = next;
        }

        public void Dispose()
        {
            // client is null when Handshake never accepted a connection.
            client?.Close();
            listener.Stop();
        }
    }

    /// <summary>
    /// Returns the manager, a log reader and the Lua state, which the caller must dispose.
    /// </summary>
    static (NetworkMgr, Func<string>, LuaState) Start(Type1Peer peer)
    {
        Harness.Reset();
        AppFacade.Instance.StartUp();
        var mgr = AppFacade.Instance.GetManager<NetworkMgr>("NetworkMgr");
        LuaState lua = Harness.NewLua();
        // Log entries are 'connect', 'close' or "main,sub,body"; getLog joins them with ';'.
        lua.DoString("log = {} function onConnect() log[#log+1] = 'connect' end function onClose() log[#log+1] = 'close' end " +
            "function onRec(m, s, b) log[#log+1] = m .. ',' .. s .. ',' .. b end function getLog() return table.concat(log, ';') end");
        mgr.SetLuaCallFunc(lua.GetFunction("onConnect"), lua.GetFunction("onRec"), lua.GetFunction("onClose"));
        Task handshake = Task.Run(peer.Handshake);
        mgr.Connect("127.0.0.1", peer.Port);
        Func<string> log = () => lua.GetFunction("getLog").Invoke<string>();
        // Pumps frames until Lua has logged the connect or 5 seconds pass.
        Assert.True(Harness.RunUntil(() => log() == "connect", 5));
        // Wait rethrows any assertion that failed inside Handshake.
        handshake.Wait();
        return (mgr, log, lua);
    }

    [Fact]
    public void NetworkMgrType1HandshakeEncryptedExchangeAndClose()
    {
        using var peer = new Type1Peer();
        var (mgr, log, lua) = Start(peer);
        using (lua)
        {
            // Two rounds, so the second one checks the advanced sequence values in both
            // directions.
            for (int i = 0; i < 2; i++)
            {
                // 0x0102 + i gives 258 and 259, the numbers expected in the log below.
                Assert.True(mgr.SendMsg(0x0102 + i, 20, Encoding.UTF8.GetBytes("hello" + i)));
                string got = peer.Receive();
                Assert.Equal($"{0x0102 + i},20,hello{i}", got);
                peer.Send(0x0102 + i, 21, "echo" + i);
            }
            Assert.True(Harness.RunUntil(() => log() == "connect;258,21,echo0;259,21,echo1", 5));
            mgr.Close();
            Assert.True(Harness.RunUntil(() => log().EndsWith(";close"), 5));
            // After Close, SendMsg returns false.
            Assert.False(mgr.SendMsg(1, 1));
        }
    }

    [Fact]
    public void Type1PacketWithWrongCheckByteIsRefused()
    {
        using var peer = new Type1Peer();
        var (mgr, log, lua) = Start(peer);
        using (lua)
        {
            // "good" is masked with the unchanged scno, so it only decodes if the client also left
            // its sequence alone on the refused packet.
            peer.Send(5, 6, "forged", badCheck: true);
            peer.Send(5, 7, "good");
            Assert.True(Harness.RunUntil(() => log() != "connect", 5));
            // Three more frames give a late delivery of "forged" time to show up in the log.
            Harness.Frames(3);
            Assert.Equal("connect;5,7,good", log());
        }
    }

    [Fact]
    public void NormalNetMessageFramingRoundTrip()
    {
        var normal = new NormalNetMessage();
        Assert.True(normal.Serialize(0x0102, 0x0304, new byte[] { 9, 8 }, out byte[] data));
        // Length 6 counts ids and body after the length field; there is no check byte and no mask.
        Assert.Equal(new byte[] { 0, 6, 1, 2, 3, 4, 9, 8 }, data);
        // Deserialize takes the bytes after the 2-byte length.
        Assert.True(normal.Deserialize(data[2..], out int main, out int sub, out byte[] body));
        Assert.Equal((0x0102, 0x0304, "9,8"), (main, sub, string.Join(",", body)));
        // Three bytes are too short for the 4-byte id header, so it fails.
        Assert.False(normal.Deserialize(new byte[] { 0, 1, 2 }, out _, out _, out _));
    }
}
