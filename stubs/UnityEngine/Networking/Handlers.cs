// Stand-in for UnityEngine.Networking's download and upload handlers and multipart form sections.
using System;
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        protected byte[] received;
        public byte[] data => received;
        public string text => received == null ? null : Encoding.UTF8.GetString(received);
        internal virtual void Receive(byte[] body) => received = body;
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler { }

    // The texture is decoded (PNG/JPG through Texture2D.LoadImage) on first read; null if it can't be.
    public sealed class DownloadHandlerTexture : DownloadHandler
    {
        Texture2D decoded;
        bool tried;

        /// <summary>
        /// readable is ignored in this stub; in Unity a non-readable texture keeps no CPU copy of
        /// its pixels, so scripts can't read them.
        /// </summary>
        public DownloadHandlerTexture(bool readable) { }

        public Texture2D texture
        {
            get
            {
                if (!tried && received != null)
                {
                    tried = true;
                    var tex = new Texture2D(2, 2);
                    if (tex.LoadImage(received)) decoded = tex;
                }
                return decoded;
            }
        }

        public static Texture2D GetContent(UnityWebRequest www) => (www.downloadHandler as DownloadHandlerTexture)?.texture;
    }

    public class UploadHandler
    {
        protected byte[] payload;
        public byte[] data => payload;
    }

    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { payload = data; }
    }

    public interface IMultipartFormSection
    {
        string sectionName { get; }
        byte[] sectionData { get; }
        string fileName { get; }
        string contentType { get; }
    }

    public class MultipartFormDataSection : IMultipartFormSection
    {
        readonly string name, type;
        readonly byte[] body;

        public MultipartFormDataSection(string name, byte[] data, string contentType)
        {
            if (data == null || data.Length < 1) throw new ArgumentException("Cannot create a multipart form data section without body data");
            this.name = name;
            body = data;
            type = contentType;
        }
        public MultipartFormDataSection(string name, byte[] data) : this(name, data, null) { }
        public MultipartFormDataSection(byte[] data) : this(null, data) { }
        public MultipartFormDataSection(string name, string data, Encoding encoding, string contentType)
            : this(name, (encoding ?? Encoding.UTF8).GetBytes(data ?? ""), $"{contentType}; charset={(encoding ?? Encoding.UTF8).WebName}") { }
        public MultipartFormDataSection(string name, string data, string contentType) : this(name, data, Encoding.UTF8, contentType) { }
        public MultipartFormDataSection(string name, string data) : this(name, data, "text/plain") { }
        public MultipartFormDataSection(string data) : this(null, data) { }

        public string sectionName => name;
        public byte[] sectionData => body;
        public string fileName => null;
        public string contentType => type;
    }
}
