// Stand-in for UnityEngine's AudioClip (lengths from WAV headers) and AudioSource (plays silently for the clip's length in engine time).
using System;
using System.Text;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        public float length { get; private set; }
        /// <summary>
        /// Always true and loads nothing, since no samples are kept, where Unity returns whether
        /// loading worked.
        /// </summary>
        public bool LoadAudioData() => true;

        // Reads the RIFF/WAVE header ("fmt " and "data" chunks); null if the bytes are not a WAV file.
        public static AudioClip CreateFromWav(string name, byte[] wav)
        {
            if (wav == null || wav.Length < 12 || Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || Encoding.ASCII.GetString(wav, 8, 4) != "WAVE") return null;
            int ch = 0, rate = 0, bits = 0;
            for (int pos = 12; pos + 8 <= wav.Length;)
            {
                string id = Encoding.ASCII.GetString(wav, pos, 4);
                int size = BitConverter.ToInt32(wav, pos + 4);
                if (id == "fmt " && pos + 24 <= wav.Length)
                {
                    ch = BitConverter.ToInt16(wav, pos + 10);
                    rate = BitConverter.ToInt32(wav, pos + 12);
                    bits = BitConverter.ToInt16(wav, pos + 22);
                }
                else if (id == "data" && ch > 0 && bits > 0)
                {
                    size = Math.Min(size, wav.Length - pos - 8);
                    return new AudioClip { name = name, length = rate > 0 ? (float)(size / (ch * ((bits + 7) / 8))) / rate : 0f };
                }
                pos += 8 + size + (size & 1);
            }
            return null;
        }
    }

    public class AudioSource : Behaviour
    {
        bool loopFlag, playing;
        float start, endAt;
        public AudioClip clip { get; set; }
        /// <summary>
        /// Not clamped, so values outside 0 to 1 are stored as given, where Unity clamps them to
        /// that range.
        /// </summary>
        public float volume { get; set; } = 1f;

        static float Now => Time.time;
        float Length => clip == null ? 0f : clip.length;

        public bool loop
        {
            get => loopFlag;
            set
            {
                // Turning looping off lets the current pass finish.
                if (loopFlag && !value && playing)
                {
                    float len = Length;
                    endAt = len > 0 ? start + ((float)Math.Floor((Now - start) / len) + 1) * len : Now;
                }
                loopFlag = value;
            }
        }

        public bool isPlaying
        {
            get
            {
                if (playing && !loopFlag && Now >= endAt) playing = false;
                return playing;
            }
        }

        public void Play()
        {
            if (clip == null) return;
            playing = true;
            start = Now;
            endAt = start + Length;
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1f)
        {
            if (clip == null) return;
            var go = new GameObject("One shot audio");
            go.transform.position = position;
            AudioSource source = go.AddComponent<AudioSource>();
            source.clip = clip;
            source.volume = volume;
            source.Play();
            Destroy(go, clip.length);
        }
    }
}
