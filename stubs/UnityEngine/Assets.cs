// Stand-in for UnityEngine's asset types: TextAsset, Texture/Texture2D (PNG/JPG via Stb), Sprite, Material, Shader, Font, AssetBundle (a zip).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset(byte[] bytes) { data = bytes; }
        public byte[] bytes => data;
        public string text => Encoding.UTF8.GetString(data);
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        byte[] rgba;
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            rgba = new byte[Math.Max(width * height * 4, 0)];
        }

        // Decodes PNG or JPG data, replacing size and pixels; false (texture unchanged) for anything else.
        public bool LoadImage(byte[] data, bool markNonReadable = false)
        {
            // markNonReadable is ignored and the pixels are always kept, where Unity drops its
            // CPU-side copy when it is true.
            bool png = data != null && data.Length > 8 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G';
            bool jpg = data != null && data.Length > 3 && data[0] == 0xFF && data[1] == 0xD8;
            if (!png && !jpg) return false;
            try
            {
                ImageResult img = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
                width = img.Width;
                height = img.Height;
                rgba = FlipRows(img.Data, img.Width, img.Height);
                return true;
            }
            catch (Exception) { return false; }
        }

        public byte[] EncodeToPNG()
        {
            using var ms = new MemoryStream();
            new ImageWriter().WritePng(FlipRows(rgba, width, height), width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms);
            return ms.ToArray();
        }

        // Images store rows top-down; textures bottom-up, as in the engine.
        static byte[] FlipRows(byte[] src, int w, int h)
        {
            var dst = new byte[src.Length];
            for (int y = 0; y < h; y++) Buffer.BlockCopy(src, y * w * 4, dst, (h - 1 - y) * w * 4, w * 4);
            return dst;
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        /// <summary>
        /// pivot is dropped and the sprite has no pivot property, whereas Unity stores it on the
        /// sprite.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) =>
            new Sprite { texture = texture, rect = rect, name = texture?.name ?? "" };
    }

    public class Shader : Object
    {
        /// <summary>
        /// Always gives a new shader with that name, where Unity gives null for a shader it can't
        /// find.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        /// <summary>
        /// The shader argument is not kept, whereas Unity's Material exposes it as shader.
        /// </summary>
        public Material(Shader shader) { }
        public Color color { get; set; } = Color.white;
    }

    public class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }

    // The plainest bundle: a zip archive whose entries are text assets.
    public class AssetBundle : Object
    {
        readonly Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            try
            {
                var bundle = new AssetBundle();
                using var zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read);
                foreach (ZipArchiveEntry e in zip.Entries)
                {
                    if (e.FullName.EndsWith("/")) continue;
                    using var ms = new MemoryStream();
                    using (Stream s = e.Open()) s.CopyTo(ms);
                    bundle.entries[e.FullName] = ms.ToArray();
                }
                return bundle;
            }
            catch (InvalidDataException)
            {
                Debug.LogError("AssetBundle.LoadFromMemory: data is not a valid bundle");
                return null;
            }
        }

        string Key(string name) =>
            entries.ContainsKey(name) ? name : entries.Keys.FirstOrDefault(k => Path.GetFileName(k).Equals(name, StringComparison.OrdinalIgnoreCase)
                || Path.GetFileNameWithoutExtension(k).Equals(name, StringComparison.OrdinalIgnoreCase));

        public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;
        public Object LoadAsset(string name, Type type)
        {
            string key = Key(name);
            if (key == null || !type.IsAssignableFrom(typeof(TextAsset))) return null;
            return new TextAsset(entries[key]) { name = Path.GetFileNameWithoutExtension(key) };
        }
    }
}
