/*
 * Tests AesHelper's key rules and round trip, RSAUtil against a .NET RSA key, JsonUtil's
 * fallbacks, TSingleton and TMonoBehaviour, and Telepathy's MessageBase packing and SafeQueue.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Telepathy;
using Telepathy.Protocols;
using UnityEngine;
using Xunit;

// Crypto, JSON helpers, singletons, and Telepathy's message packing and queue.
public class UtilityTests
{
    [Fact]
    public void AesRefusesKeysOtherThan32CharsAndRoundTrips()
    {
        AesHelper.SetKey("0123456789abcdef0123456789abcdef");
        byte[] plain = Encoding.UTF8.GetBytes("seventeen bytes!!");
        byte[] cipher = AesHelper.Encrypt(plain);
        // 17 plaintext bytes give 32, two 16-byte AES blocks.
        Assert.Equal(32, cipher.Length);
        Assert.Equal("please check key, current length is: 31", Assert.Throws<Exception>(() => AesHelper.SetKey(new string('k', 31))).Message);
        // A null key is reported with length 0; the rejected keys leave the earlier key in use, as
        // the Decrypt below shows.
        Assert.Equal("please check key, current length is: 0", Assert.Throws<Exception>(() => AesHelper.SetKey(null)).Message);
        Assert.Equal(plain, AesHelper.Decrypt(cipher));
        AesHelper.SetKey("fedcba9876543210fedcba9876543210");
        // Decrypting under a different key throws.
        Assert.ThrowsAny<CryptographicException>(() => AesHelper.Decrypt(cipher));
    }

    [Fact]
    public void RsaEncryptsWithThePemPublicKey()
    {
        using RSA rsa = RSA.Create(1024);
        byte[] publicPem = Encoding.UTF8.GetBytes(rsa.ExportSubjectPublicKeyInfoPem());
        // Holds only the public key, so its ciphertext matches the 1024-bit key's 128 bytes.
        var client = new RSAUtil.RSAUtil(RSAUtil.RSAType.RSA2, Encoding.UTF8, null, publicPem);
        byte[] cipher = client.Encrypt(Encoding.UTF8.GetBytes("key1key2"));
        Assert.Equal(128, cipher.Length);
        var server = new RSAUtil.RSAUtil(RSAUtil.RSAType.RSA2, Encoding.UTF8, rsa.ExportRSAPrivateKeyPem());
        // Decrypt takes the ciphertext as a Base64 string.
        Assert.Equal("key1key2", server.Decrypt(Convert.ToBase64String(cipher)));
        // The instance built from the private key alone cannot encrypt.
        Assert.ThrowsAny<Exception>(() => server.Encrypt(new byte[1]));
    }

    [Fact]
    public void JsonUtilFallsBackToDefaultsOnMissingKeysAndWrongTypes()
    {
        LitJson.JsonData jd = LitJson.JsonMapper.ToObject("{\"s\":\"x\",\"i\":5,\"b\":true,\"n\":null}");
        // GetString turns the number 5 into "5"; wrong types give 0 or false, and missing or null
        // keys give null.
        Assert.Equal(("x", "5", 5, true), (JsonUtil.GetString(jd, "s"), JsonUtil.GetString(jd, "i"), JsonUtil.GetInt(jd, "i"), JsonUtil.GetBool(jd, "b")));
        Assert.Null(JsonUtil.GetString(jd, "missing"));
        Assert.Null(JsonUtil.GetString(jd, "n"));
        Assert.Equal(0, JsonUtil.GetInt(jd, "s"));
        Assert.Equal(0, JsonUtil.GetInt(jd, "missing"));
        Assert.False(JsonUtil.GetBool(jd, "i"));
    }

    class Config { private Config() { } }
    class PublicOnly { public PublicOnly() { } }
    class Manager : MonoBehaviour { }

    [Fact]
    public void SingletonsKeepOneInstance()
    {
        Harness.Reset();
        Assert.Same(TSingleton<Config>.Instance, TSingleton<Config>.Instance);
        // TSingleton throws for a type with a public constructor, while Config with a private one
        // is accepted.
        Assert.Throws<InvalidOperationException>(() => TSingleton<PublicOnly>.Instance);
        Manager m = TMonoBehaviour<Manager>.Instance;
        // TMonoBehaviour creates its own GameObject named "CustomManager".
        Assert.Equal("CustomManager", m.gameObject.name);
        Assert.Same(m, TMonoBehaviour<Manager>.GetInstance());
        Assert.Same(m, GameObject.Find("CustomManager").GetComponent<Manager>());
    }

    class Header : MessageBase
    {
        public Header(int value) { headerType = (HeaderType)value; }
    }

    [Fact]
    public void MessageBasePacksLengthAndIdsBigEndianAndUnpacksTheRest()
    {
        var msg = new MessageBase { mainID = 40000, subID = 3, bytes = Encoding.UTF8.GetBytes("hi") };
        byte[] packed = msg.Pack(msg);
        // Length 6 counts ids and body; mainID 40000 is 0x9C40, written high byte first.
        Assert.Equal(new byte[] { 0, 6, 0x9C, 0x40, 0, 3, (byte)'h', (byte)'i' }, packed);
        MessageBase back = MessageBase.Deserialize(packed.Skip(2).ToArray());
        Assert.Equal((40000, 3, "hi"), (back.mainID, back.subID, Encoding.UTF8.GetString(back.bytes)));
        MessageBase heart = new HeartMessage().MsgBase;
        // HeartMessage packs zero ids and no body, so the length is 4.
        Assert.Equal(new byte[] { 0, 4, 0, 0, 0, 0 }, heart.Pack(heart));
        // With three bytes, mainID takes the first two, subID stays 0 and bytes stays null.
        MessageBase shortOne = MessageBase.Deserialize(new byte[] { 1, 2, 3 });
        Assert.Equal((0x0102, 0), (shortOne.mainID, shortOne.subID));
        Assert.Null(shortOne.bytes);
        // headerType is read back as the setter stores it: 70000 gives 65536 and 0 gives Content.
        Assert.Equal((HeaderType)65536, new Header(70000).headerType);
        Assert.Equal(HeaderType.Content, new Header(0).headerType);
    }

    [Fact]
    public void SafeQueueKeepsOrderAndLosesNothingAcrossThreads()
    {
        var q = new SafeQueue<int>();
        Assert.False(q.TryDequeue(out int none));
        // An empty queue fails and leaves the default 0.
        Assert.Equal(0, none);
        // Four threads enqueue disjoint ranges t*1000..t*1000+999; the sorted comparison below
        // ignores interleaving.
        Parallel.For(0, 4, t => { for (int i = 0; i < 1000; i++) q.Enqueue(t * 1000 + i); });
        Assert.Equal(4000, q.Count);
        Assert.True(q.TryDequeueAll(out int[] all));
        Assert.Equal(Enumerable.Range(0, 4000), all.OrderBy(x => x));
        Assert.False(q.TryDequeueAll(out int[] empty));
        // On an empty queue it returns false with an empty array, not null.
        Assert.Empty(empty);
        q.Enqueue(1);
        q.Enqueue(2);
        Assert.True(q.TryDequeue(out int first));
        // Items come out first in, first out.
        Assert.Equal((1, 1), (first, q.Count));
    }
}
