/// <summary>
/// Keeps the sound clips in a static array indexed by SoundType and drives both the background
/// music and one-shot effects. init must run first: it loads each clip from Resources, finds
/// main_bgm, starts the title track on it, keeps that object across scene loads, and then applies
/// the saved music and sound settings. Effects play through a temporary object with its own
/// AudioSource, at a volume that callers usually take from sound_vol. UpdateMusic sets sound_vol to
/// 1 or 0 according to the player's preference.
/// </summary>
public class SoundManager
    {
    public enum SoundType
        {
        TITLE,
        INGAME,
        CLEAR,
        RESET,
        LOCK,
        ZOOM,
        BUY,
        TUTORIAL,
        BUTTON,
        CLOSE,
        DRAW_A,
        DRAW_B,
        DRAW_C,
        DRAW_D,
        DRAW_E,
        DRAW_F,
        DRAW_G,
        DEL_A,
        DEL_B,
        DEL_C,
        DEL_D,
        DEL_E,
        DEL_F,
        DEL_G,
        MAX
        }
    public UnityEngine.GameObject bgm;
    /// <summary>
    /// The array is static, so all instances share the clips. MAX serves only as the length, which
    /// gives one slot for each sound type before it.
    /// </summary>
    public static UnityEngine.AudioClip[]sound = new UnityEngine.AudioClip[(int)SoundType.MAX];
    public float sound_vol;
    public int start_note = 10;
	public void init()
        {
        sound[(int)SoundType.TITLE]  = UnityEngine.Resources.Load("_bgm/main") as UnityEngine.AudioClip;
        sound[(int)SoundType.INGAME] = UnityEngine.Resources.Load("_bgm/play") as UnityEngine.AudioClip;
        sound[(int)SoundType.CLEAR]  = UnityEngine.Resources.Load("_sound/clear") as UnityEngine.AudioClip;
        sound[(int)SoundType.RESET]  = UnityEngine.Resources.Load("_sound/reset") as UnityEngine.AudioClip;
        // LOCK, ZOOM and BUTTON all load the same button clip.
        sound[(int)SoundType.LOCK]   = UnityEngine.Resources.Load("_sound/button") as UnityEngine.AudioClip;
        sound[(int)SoundType.ZOOM]   = UnityEngine.Resources.Load("_sound/button") as UnityEngine.AudioClip;
        sound[(int)SoundType.BUY]    = UnityEngine.Resources.Load("_sound/buy") as UnityEngine.AudioClip;
        sound[(int)SoundType.TUTORIAL]     = UnityEngine.Resources.Load("_sound/guide") as UnityEngine.AudioClip;
        sound[(int)SoundType.BUTTON]       = UnityEngine.Resources.Load("_sound/button") as UnityEngine.AudioClip;
        sound[(int)SoundType.CLOSE] = UnityEngine.Resources.Load("_sound/button_reverse") as UnityEngine.AudioClip;
        
        // Seven add-note clips, DRAW_A to DRAW_G, come first, then seven remove-note clips, DEL_A
        // to DEL_G, matching the enum order.
        sound[(int)SoundType.DRAW_A] = UnityEngine.Resources.Load("_sound/note/add/a") as UnityEngine.AudioClip;
        sound[(int)SoundType.DRAW_B] = UnityEngine.Resources.Load("_sound/note/add/b") as UnityEngine.AudioClip;
        sound[(int)SoundType.DRAW_C] = UnityEngine.Resources.Load("_sound/note/add/c") as UnityEngine.AudioClip;
        sound[(int)SoundType.DRAW_D] = UnityEngine.Resources.Load("_sound/note/add/d") as UnityEngine.AudioClip;
        sound[(int)SoundType.DRAW_E] = UnityEngine.Resources.Load("_sound/note/add/e") as UnityEngine.AudioClip;
        sound[(int)SoundType.DRAW_F] = UnityEngine.Resources.Load("_sound/note/add/f") as UnityEngine.AudioClip;
        sound[(int)SoundType.DRAW_G] = UnityEngine.Resources.Load("_sound/note/add/g") as UnityEngine.AudioClip;

        sound[(int)SoundType.DEL_A]  = UnityEngine.Resources.Load("_sound/note/remove/a") as UnityEngine.AudioClip;
        sound[(int)SoundType.DEL_B]  = UnityEngine.Resources.Load("_sound/note/remove/b") as UnityEngine.AudioClip;
        sound[(int)SoundType.DEL_C]  = UnityEngine.Resources.Load("_sound/note/remove/c") as UnityEngine.AudioClip;
        sound[(int)SoundType.DEL_D]  = UnityEngine.Resources.Load("_sound/note/remove/d") as UnityEngine.AudioClip;
        sound[(int)SoundType.DEL_E]  = UnityEngine.Resources.Load("_sound/note/remove/e") as UnityEngine.AudioClip;
        sound[(int)SoundType.DEL_F]  = UnityEngine.Resources.Load("_sound/note/remove/f") as UnityEngine.AudioClip;
        sound[(int)SoundType.DEL_G]  = UnityEngine.Resources.Load("_sound/note/remove/g") as UnityEngine.AudioClip;
        // init needs an active scene object named main_bgm that has an AudioSource.
        bgm = UnityEngine.GameObject.Find("main_bgm");
        bgm.GetComponent<UnityEngine.AudioSource>().clip = sound[(int)SoundType.TITLE];
        bgm.GetComponent<UnityEngine.AudioSource>().Play();
        // The object is kept across scene loads so the music continues and bgm stays valid for
        // later UpdateMusic calls.
        UnityEngine.Object.DontDestroyOnLoad(bgm);
        // Mode 3 reaches the final branch, which applies both settings; it may stop the title
        // track that was just started if music is disabled.
        UpdateMusic(3);
        }
    UnityEngine.AudioClip getSound(SoundType sound_type)
        {
        // Returns null for any slot that init has not filled.
        return sound[(int)sound_type];
        }
    public UnityEngine.AudioSource playAudioClip(SoundType sound_type,UnityEngine.Vector3 position,float volume)
        {
        return playAudioClip(getSound(sound_type), position, volume);
        }
    public UnityEngine.AudioSource playAudioClip(UnityEngine.AudioClip clip,UnityEngine.Vector3 position,float volume)
        {
        // A zero volume, which is what sound_vol holds when sounds are off, plays nothing and
        // returns null, so callers must allow for a null source.
        if (volume <= 0) { return null; }
        UnityEngine.GameObject go = new UnityEngine.GameObject("One shot audio");
        // The object is kept across scene loads so that a sound started just before a scene change
        // still finishes.
        UnityEngine.Object.DontDestroyOnLoad(go);
        go.transform.position = position;
        UnityEngine.AudioSource source = go.AddComponent<UnityEngine.AudioSource>();
        source.clip = clip;
        source.volume = volume;
        source.Play();
        // The temporary object is removed after the clip's length in seconds; for example, a 0.4 s
        // clip's object is destroyed 0.4 s later.
        UnityEngine.Object.Destroy(go, clip.length);
        return source;
        }

    /// <summary>
    /// Mode 1 applies only the music setting, mode 2 applies only the effect volume, and any other
    /// value applies both.
    /// </summary>
    public void UpdateMusic(int mode)
        {
        if(mode==1)
            {
            // A missing key counts as 1, so music and sounds stay on until the player turns them
            // off.
            if(UnityEngine.PlayerPrefs.GetInt("enable_bgm",1)==1)
                {
                bgm.GetComponent<UnityEngine.AudioSource>().Play();
                }else{
                bgm.GetComponent<UnityEngine.AudioSource>().Stop();
                }
            }else if(mode==2){
            if(UnityEngine.PlayerPrefs.GetInt("enable_sound",1)==1)
                {
                sound_vol = 1;
                }else{
                sound_vol = 0;
                }
            }else{
            if(UnityEngine.PlayerPrefs.GetInt("enable_bgm",1)==1)
                {
                bgm.GetComponent<UnityEngine.AudioSource>().Play();
                }else{
                bgm.GetComponent<UnityEngine.AudioSource>().Stop();
                }
            if(UnityEngine.PlayerPrefs.GetInt("enable_sound",1)==1)
                {
                sound_vol = 1;
                }else{
                sound_vol = 0;
                }
            }
        }
    }
