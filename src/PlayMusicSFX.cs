/*
 * Plays the notes of a randomly chosen melody one at a time, so each accepted call to PlaySFX or
 * PlayDelSFX sounds the next note. Start fills the melody list, picks one and takes seven clips
 * per set from SoundManager.sound. Both play methods share one index and one cooldown, so draw and
 * delete sounds move through the same melody together. After the last note a new melody is picked
 * at random.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayMusicSFX : MonoBehaviour {

    List<string> musics;
    /// <summary>
    /// Each character is a note digit; the play methods subtract one, so '1' selects slot 0, the C
    /// clip.
    /// </summary>
    string music_note = "1155665443322155443325544332";
    /// <summary>
    /// Slots 0 to 6 hold C, D, E, F, G, A and B in that order, filled in Start; note_del uses the
    /// same order.
    /// </summary>
    AudioClip[] note = new AudioClip[7];
    AudioClip[] note_del = new AudioClip[7];
    int idx;
    int max;

    /// <summary>
    /// Minimum seconds between two notes; both play methods ignore calls while time is still above
    /// zero.
    /// </summary>
    float fix_time = 0.1f;
    float time;

    // Use this for initialization
    void Start()
    {

        time = 0.0f;

        musics = new List<string>();
        musics.Add("1155665443322155443325544332");
        musics.Add("3212333222355321233322321");
        musics.Add("335335351766523422342476571111645314563511164531454321");
        musics.Add("565434523434556543452531");
        musics.Add("1654542141654434516545421412543234");
        musics.Add("5355356532343451111123455224321");
        musics.Add("5535653323255356532321");
        musics.Add("255552332776652555233277665");
        musics.Add("44666553122123556531233221");
        musics.Add("144415341567654345");
        musics.Add("33215544322343214321");

        RandomMusic();

        note[0] = SoundManager.sound[(int)SoundManager.SoundType.DRAW_C];
        note[1] = SoundManager.sound[(int)SoundManager.SoundType.DRAW_D];
        note[2] = SoundManager.sound[(int)SoundManager.SoundType.DRAW_E];
        note[3] = SoundManager.sound[(int)SoundManager.SoundType.DRAW_F];
        note[4] = SoundManager.sound[(int)SoundManager.SoundType.DRAW_G];
        note[5] = SoundManager.sound[(int)SoundManager.SoundType.DRAW_A];
        note[6] = SoundManager.sound[(int)SoundManager.SoundType.DRAW_B];

        note_del[0] = SoundManager.sound[(int)SoundManager.SoundType.DEL_C];
        note_del[1] = SoundManager.sound[(int)SoundManager.SoundType.DEL_D];
        note_del[2] = SoundManager.sound[(int)SoundManager.SoundType.DEL_E];
        note_del[3] = SoundManager.sound[(int)SoundManager.SoundType.DEL_F];
        note_del[4] = SoundManager.sound[(int)SoundManager.SoundType.DEL_G];
        note_del[5] = SoundManager.sound[(int)SoundManager.SoundType.DEL_A];
        note_del[6] = SoundManager.sound[(int)SoundManager.SoundType.DEL_B];

    }

    // Update is called once per frame
    void Update()
    {
        // time counts down toward zero and may end slightly negative, which still lets the next
        // note play.
        if (time > 0f)
        {
            time -= Time.deltaTime;
        }
    }

    public void PlaySFX()
    {
        if (time > 0f)
            return;

        // The current digit minus one selects the clip, e.g. '5' picks note[4], the G clip.
        Global.getInst.getSoundManager().playAudioClip(note[int.Parse(music_note[idx].ToString())-1], Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
        // idx stops at max, the last character, so the call that plays the final note picks a new
        // melody instead of advancing.
        if (idx < max)
            idx++;
        else
            RandomMusic();
        // The cooldown restarts only after a note has actually played.
        time = fix_time;
    }

    public void PlayDelSFX()
    {
        if (time > 0f)
            return;

        Global.getInst.getSoundManager().playAudioClip(note_del[int.Parse(music_note[idx].ToString())-1], Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
        if (idx < max)
            idx++;
        else
            RandomMusic();
        time = fix_time;
    }

    void RandomMusic()
    {
        // The integer overload excludes the upper bound, so rd can reach every list entry.
        int rd = Random.Range(0, musics.Count);
        music_note = musics[rd];
        // max is the last valid index, so a 28-note melody gives max 27.
        max = music_note.Length - 1;
        idx = 0;
    }
}
