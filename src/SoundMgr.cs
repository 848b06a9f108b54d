/*
 * Plays background music on one dedicated AudioSource and sound effects on a pool of AudioSources
 * added to the same GameObject. Sources move between an idle list and a busy list. PlaySound and
 * PlayLoopSound take the first idle source, adding one when none is idle, and a WaitPlayEnd
 * coroutine returns it once it stops playing and then calls the Lua callback. Clips come from
 * ResMgr and are cached by path. Start must run before any call, because it creates the music
 * source, the lists and the cache.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
/*****************************
 * 负责背景音乐和音效的播放
 *
 * ***************************/
public class SoundMgr : MonoBehaviour
{
    /// <summary>
    /// Set in Start; GetInstance returns null before then.
    /// </summary>
    private static SoundMgr Instance;
    private AudioSource musicAudioSource; //背景音乐播放器
    private List<AudioSource> unusedSoundAudioSourceList;
    /// <summary>
    /// A pooled source sits in at most one of the two lists, and UsedToUnused only takes back
    /// sources found in this one.
    /// </summary>
    private List<AudioSource> usedSoundAudioSourceList;
    private float musicVolume = 1;
    /// <summary>
    /// Applied to each new effect unless PlaySound is given its own volume.
    /// </summary>
    private float soundVolume = 1;

    /// <summary>
    /// Cap on idle sources kept for reuse. A source returned when 40 are already idle is destroyed.
    /// </summary>
    private int poolCount = 40;
    //声音资源缓存字典
    private Dictionary<string, AudioClip> audioClipDict;
    //初始化
    public static SoundMgr GetInstance()
    {
        return Instance;
    }

    void Start()
    {
        Instance = this;
        //音乐对象初始化
        musicAudioSource = gameObject.AddComponent<AudioSource>();
        unusedSoundAudioSourceList = new List<AudioSource>();
        usedSoundAudioSourceList = new List<AudioSource>();
        //初始化资源缓存字典
        audioClipDict = new Dictionary<string, AudioClip>();
    }

    //播放背景音乐
    public AudioSource PlayBackMusic(string path, LuaFunction func = null, bool isLoop = true)
    {
        AudioClip audioClip = GetAudioClip(path);
        if (audioClip != null)
        {
            musicAudioSource.clip = audioClip;
            // LoadAudioData asks Unity to load the clip's sample data now rather than on first
            // play.
            musicAudioSource.clip.LoadAudioData();
            musicAudioSource.loop = isLoop;
            musicAudioSource.volume = musicVolume;
            musicAudioSource.Play();

            // While looping, no end callback is scheduled, so func is ignored.
            if (!isLoop && func != null)
            {
                // WaitForSeconds uses scaled time, so a changed Time.timeScale moves when func
                // runs relative to the audio.
                StartCoroutine(DelayedCallback(musicAudioSource.clip.length, func));
            }
        }

        // Returned even when the clip failed to load; in that case the source is left unchanged
        // and may still be playing earlier music.
        return musicAudioSource;
    }
    /// <summary>
    /// Does not cut playback. Looping is turned off so the current pass finishes, and then func
    /// runs. The music source is never in the busy list, so UsedToUnused ignores it.
    /// </summary>
    public void StopBackMusic(AudioSource audio, LuaFunction func = null)
    {
        try
        {
            if (audio != null)
            {
                audio.loop = false;
                StartCoroutine(WaitPlayEnd(audio, func));
            }
        }
        catch (System.Exception ex)
        {
            throw new System.Exception("SoundMgrErr4" + ex.Message);
        }
    }

    IEnumerator DelayedCallback(float time, LuaFunction callback)
    {
        yield return new WaitForSeconds(time);
        if (callback != null)
        {
            callback.Call();
        }
    }

    //播放音效
    public AudioSource PlaySound(string path, LuaFunction func = null, float volume = -1)
    {
        // A source is taken from the pool before the clip is known; if the clip turns out to be
        // missing, the source is handed back.
        AudioSource audioSource = null;
        if (unusedSoundAudioSourceList.Count != 0)
        {
            try
            {
                audioSource = UnusedToUsed();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("SoundMgrErrA" + ex.Message);
            }
        }
        else
        {
            try
            {
                // AddAudioSource puts the new source in the idle list, and UnusedToUsed then moves
                // it to the busy list.
                AddAudioSource();
                audioSource = UnusedToUsed();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("SoundMgrErrB" + ex.Message);
            }
        }
        try
        {
            AudioClip audioClip = GetAudioClip(path);
            if (audioClip != null && audioSource != null)
            {
                audioSource.clip = audioClip;
                audioSource.clip.LoadAudioData();
                // A value of -1 means "use soundVolume"; any other value, 0 included, overrides it
                // for this play. A later SetSoundVolume overwrites it.
                if (volume != -1) audioSource.volume = volume;
                else audioSource.volume = soundVolume;
                audioSource.loop = false;
                audioSource.Play();
                // Once the clip ends, this coroutine returns the source to the pool and then calls
                // func.
                StartCoroutine(WaitPlayEnd(audioSource, func));
            }
            else
            {
                // A clip that fails to load plays nothing: the source goes back to the pool.
                UsedToUnused(audioSource);
                audioSource = null;
            }
        }
        catch (System.Exception ex)
        {
            throw new System.Exception("SoundMgrErrC" + ex.Message);
        }
        return audioSource;
    }
    /// <summary>
    /// Lets the current pass finish instead of stopping it. When the source falls silent, both this
    /// coroutine and the one started at play time fire. Whichever runs second finds the source gone
    /// from the busy list and only calls its own func.
    /// </summary>
    public void StopSound(AudioSource audio, LuaFunction func = null)
    {
        try
        {
            if (audio != null)
            {
                audio.loop = false;
                StartCoroutine(WaitPlayEnd(audio, func));
            }
        }
        catch (System.Exception ex)
        {
            throw new System.Exception("SoundMgrErr4" + ex.Message);
        }
    }

    /// <summary>
    /// WaitPlayEnd here finishes only after StopLoopSound clears loop and the clip reaches its end.
    /// Volume is always soundVolume.
    /// </summary>
    public AudioSource PlayLoopSound(string path, LuaFunction func = null)
    {
        AudioSource audioSource = null;
        if (unusedSoundAudioSourceList.Count != 0)
        {
            audioSource = UnusedToUsed();
        }
        else
        {
            AddAudioSource();
            audioSource = UnusedToUsed();
        }
        audioSource.clip = GetAudioClip(path);
        // A missing clip plays nothing: the source goes back to the pool.
        if (audioSource.clip == null)
        {
            UsedToUnused(audioSource);
            return null;
        }
        audioSource.clip.LoadAudioData();
        audioSource.volume = soundVolume;
        audioSource.loop = true;
        audioSource.Play();
        StartCoroutine(WaitPlayEnd(audioSource, func));

        return audioSource;
    }
    /// <summary>
    /// Same pattern as StopSound: the loop ends after the current pass, and then the source returns
    /// to the pool.
    /// </summary>
    public void StopLoopSound(AudioSource audio, LuaFunction func = null)
    {
        try
        {
            if (audio != null)
            {
                audio.loop = false;
                StartCoroutine(WaitPlayEnd(audio, func));
            }
        }
        catch (System.Exception ex)
        {
            throw new System.Exception("SoundMgrErr4" + ex.Message);
        }
    }

    //3D音效
    public void Play3dSound(string path, Vector3 position)
    {
        // PlayClipAtPoint plays on a temporary object Unity creates, so it bypasses the pool and
        // soundVolume.
        AudioSource.PlayClipAtPoint(GetAudioClip(path), position);
    }

    //设置音量
    public void SetVolume(float music, float sound)
    {
        SetBackMusicVolume(music);
        SetSoundVolume(sound);
    }

    //音频缓存
    private AudioClip GetAudioClip(string path)
    {
        // Failed loads are not cached, so a missing path is retried, and warned about, on every
        // call.
        if (!audioClipDict.ContainsKey(path))
        {
            AudioClip audioClip = ResMgr.GetInstance().LoadAudioClip(path);

            if (audioClip == null)
            {
                Debug.LogWarning("音频在Resource中不存在,请检查音频资源--path   " + path);
                return null;
            }

            audioClipDict.Add(path, audioClip);
        }
        return audioClipDict[path];
    }
    //增加声音
    private AudioSource AddAudioSource()
    {
        // Both callers reach this only with an empty idle list, so a new component is added each
        // time.
        if (unusedSoundAudioSourceList.Count != 0)
            return UnusedToUsed();
        AudioSource audio = gameObject.AddComponent<AudioSource>();
        unusedSoundAudioSourceList.Add(audio);
        return audio;
    }
    //将空闲变为使用中
    private AudioSource UnusedToUsed()
    {
        // Takes the oldest idle source; the list must be non-empty or the index throws.
        AudioSource audio = unusedSoundAudioSourceList[0];
        unusedSoundAudioSourceList.RemoveAt(0);
        usedSoundAudioSourceList.Add(audio);
        return audio;
    }
    //等待声音播放至结束
    private IEnumerator WaitPlayEnd(AudioSource audioSource, LuaFunction func)
    {
        // isPlaying is also false while a source is paused, so pausing ends this wait as well.
        yield return new WaitUntil(() =>
        {
            return !audioSource.isPlaying;
        });
        UsedToUnused(audioSource);
        if (func != null)
            func.Call();
    }
    //将使用中的变为未使用
    private void UsedToUnused(AudioSource audioSource)
    {
        // Only a source handed out by the pool goes back (not the music source); when the idle
        // pool is already full, the source is destroyed instead of being kept.
        if (!usedSoundAudioSourceList.Remove(audioSource))
            return;
        if (unusedSoundAudioSourceList.Count >= poolCount)
        {
            // Destroy removes only the AudioSource component, leaving this GameObject in place.
            Destroy(audioSource);
            return;
        }
        if (audioSource != null && !unusedSoundAudioSourceList.Contains(audioSource))
            unusedSoundAudioSourceList.Add(audioSource);
    }
    //调整背景音量
    public void SetBackMusicVolume(float volume)
    {
        musicVolume = volume;
        // Updates the live music source immediately; later PlayBackMusic calls apply musicVolume
        // again.
        musicAudioSource.volume = volume;
    }
    //调整音效音量
    public void SetSoundVolume(float volume)
    {
        try
        {
            soundVolume = volume;
        }
        catch(System.Exception ex)
        {
            throw new System.Exception("SoundMgrErr1" + ex.Message);
        }

        try
        {
            // Every pooled source, idle or busy, gets the new volume, which replaces any per-call
            // volume given to PlaySound. The null checks skip destroyed components.
            for (int i = 0; i < unusedSoundAudioSourceList.Count; i++)
            {
                if (unusedSoundAudioSourceList[i] != null)
                    unusedSoundAudioSourceList[i].volume = volume;
            }
        }
        catch(System.Exception ex)
        {
            throw new System.Exception("SoundMgrErr2" + ex.Message);
        }
        try
        {
            for (int i = 0; i < usedSoundAudioSourceList.Count; i++)
            {
                if (usedSoundAudioSourceList[i] != null)
                    usedSoundAudioSourceList[i].volume = volume;
            }
        }
        catch(System.Exception ex)
        {
            throw new System.Exception("SoundMgrErr3" + ex.Message);
        }
    }

    public float GetMusicVolume()
    {
        return musicVolume;
    }

    public float GetSoundVolume()
    {
        return soundVolume;
    }
}
