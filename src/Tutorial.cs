/*
 * On Start, either advances a saved tutorial counter or spawns a tutorial prefab, depending on
 * stage and the game manager's current house and room. The "tutorial" PlayerPrefs value starts at
 * 1 and steps from 1 to 2 and from 2 to 3 on house select, then from 3 to 4 on room select. TUTO
 * and PLAY stages in certain rooms play the tutorial sound and instantiate a prefab from
 * Resources, while MISS_STEP destroys an object named point. Branches are checked in order and at
 * most one runs.
 */
using UnityEngine;

public class Tutorial : MonoBehaviour
	{
	public enum TutorialStage
		{
		NONE,
		HOUSE_SELECT,
		ROOM_SELECT,
		TUTO,
		PLAY,
		MISS_STEP
		}
	public TutorialStage stage;
	public void Start()
		{
		// Only one step happens per Start: a first house-select start moves the value from 1 to 2
		// and the next moves it from 2 to 3. Later house-select starts match nothing and end in
		// the final branch.
		if(stage==TutorialStage.HOUSE_SELECT && PlayerPrefs.GetInt("tutorial",1)==1)
			{
			PlayerPrefs.SetInt("tutorial",2);
			}else if(stage==TutorialStage.HOUSE_SELECT && PlayerPrefs.GetInt("tutorial",1)==2)
			{
			PlayerPrefs.SetInt("tutorial",3);
			}else if(stage==TutorialStage.ROOM_SELECT && PlayerPrefs.GetInt("tutorial",1)==3)
			{
			PlayerPrefs.SetInt("tutorial",4);
			}else if(stage==TutorialStage.TUTO &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==1)
			{
			// Each spawning branch plays the sound at sound_vol, so with sounds off the prefab
			// still appears but silently.
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/rule"));
			}else if(stage==TutorialStage.PLAY &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==1)
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/point_move"));
			}else if(stage==TutorialStage.PLAY &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==7)
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/delete"));
			}else if(stage==TutorialStage.PLAY &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==8)
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/reset"));
			}else if(stage==TutorialStage.PLAY &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==9)
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/corner"));
			}else if(stage==TutorialStage.PLAY &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==10)
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/strait"));
			}else if(stage==TutorialStage.PLAY &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==11)
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/door"));
			}else if(stage==TutorialStage.PLAY &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==18)
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/maid_hint"));
			}else if(stage==TutorialStage.PLAY &&  Global.getInst.getGameManager().getHouse()==1 && Global.getInst.getGameManager().getRoom()==20)
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/tip"));
			}else if(stage==TutorialStage.TUTO && (( Global.getInst.getGameManager().getHouse()==3 && Global.getInst.getGameManager().getRoom()==217)||
				( Global.getInst.getGameManager().getHouse()==4 && Global.getInst.getGameManager().getRoom()==73)||
				( Global.getInst.getGameManager().getHouse()==5 && Global.getInst.getGameManager().getRoom()==193)||
				( Global.getInst.getGameManager().getHouse()==6 && Global.getInst.getGameManager().getRoom()==37)||
				( Global.getInst.getGameManager().getHouse()==7 && Global.getInst.getGameManager().getRoom()==97)||
				( Global.getInst.getGameManager().getHouse()==8 && Global.getInst.getGameManager().getRoom()==1)
				))
			{
			Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.TUTORIAL,Camera.main.transform.position,Global.getInst.getSoundManager().sound_vol);
			Object.Instantiate(Resources.Load("_model/zoom"));
			}else if(stage==TutorialStage.MISS_STEP)
			{
			// GameObject.Find returns only active objects, so this branch does nothing when no
			// active object is named point.
			GameObject g = GameObject.Find("point");
			if(g!=null)
				{
				Destroy(g);
				}
			}else{
			// Any stage that matched no branch, including TUTO or PLAY in other rooms, ends as
			// NONE.
			stage = TutorialStage.NONE;
			}
		}
	}
