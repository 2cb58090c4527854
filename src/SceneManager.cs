/*
 * Wraps Unity scene loading and maps scene names to SceneType. init fills the name table in enum
 * order and runs the post-load setup that wasLoad repeats after later loads. That setup reads the
 * active scene, sets up controls, starts the game in MainGame, switches background music and plays
 * in main_bgm. loadScene only starts the Unity load, so the stored scene stays stale until wasLoad
 * runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneManager
{
	public enum SceneType
	{
		START_GAME,
		HOUSE_SELECT,
		ROOM_SELECT,
		MAIN_GAME,
		HOUSE_SELECT_MENU,
		LANGUAGE,
		MAX
	}

	private SceneManager.SceneType current_scene_type_;

	private string current_scene_name_ = string.Empty;

	/// <summary>
	/// Indexed by SceneType. MAX is only the array length, not a scene.
	/// </summary>
	private string[] all_scene_name_ = new string[(int)SceneManager.SceneType.MAX];

	public string getCurrentSceneName()
	{
		return this.current_scene_name_;
	}

	public SceneManager.SceneType getCurrentSceneType()
	{
		return this.current_scene_type_;
	}

	/// <summary>
	/// Must run before getSceneType or any isScene check, since the table is empty until then.
	/// </summary>
	public void init()
	{
		this.all_scene_name_[0] = "StartGame";
		this.all_scene_name_[1] = "HouseSelect";
		this.all_scene_name_[2] = "RoomSelect";
		this.all_scene_name_[3] = "MainGame";
		this.all_scene_name_[4] = "HouseSelectMenu";
		this.all_scene_name_[5] = "Language";
		this.loadSceneInit();
	}

	private void loadSceneInit()
	{
		this.setCurrentScene();
		Global.getInst.getControllerManager().setupControl();
		if (Global.getInst.getSceneManager().current_scene_type_ == SceneManager.SceneType.MAIN_GAME)
		{
			Global.getInst.getGameManager().StartGame();
			// MainGame uses sound[1] as background music and every other scene uses sound[0]. The
			// clip is replaced and restarted only when it differs, so music carries on between
			// scenes that share a track. Playback starts only if enable_bgm is 1, which is also
			// the default when the key is unset.
			if (Global.getInst.getSoundManager().bgm.GetComponent<AudioSource>().clip != SoundManager.sound[1])
			{
				Global.getInst.getSoundManager().bgm.GetComponent<AudioSource>().clip = SoundManager.sound[1];
				if (PlayerPrefs.GetInt("enable_bgm", 1) == 1)
				{
					Global.getInst.getSoundManager().bgm.GetComponent<AudioSource>().Play();
				}
			}
		}
		else if (Global.getInst.getSoundManager().bgm != null && Global.getInst.getSoundManager().bgm.GetComponent<AudioSource>().clip != SoundManager.sound[0])
		{
			Global.getInst.getSoundManager().bgm.GetComponent<AudioSource>().clip = SoundManager.sound[0];
			if (PlayerPrefs.GetInt("enable_bgm", 1) == 1)
			{
				Global.getInst.getSoundManager().bgm.GetComponent<AudioSource>().Play();
			}
		}
		if (Global.getInst.getSceneManager().current_scene_type_ == SceneManager.SceneType.MAIN_GAME || Global.getInst.getSceneManager().current_scene_type_ == SceneManager.SceneType.ROOM_SELECT)
		{
			// GameObject.Find returns null when main_bgm is absent, so MainGame and RoomSelect
			// scenes need an object with that name.
			GameObject.Find("main_bgm").BroadcastMessage("PlayIn");
		}
	}

	private void loadSceneClear()
	{
	}

	public void loadScene(string scene_name)
	{
		this.loadSceneClear();
		// LoadScene with only a name loads in single mode and replaces the open scenes.
		UnityEngine.SceneManagement.SceneManager.LoadScene(scene_name);
	}

	public void wasLoad()
	{
		this.loadSceneInit();
	}

	private void setCurrentScene()
	{
		this.current_scene_name_ = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
		this.current_scene_type_ = this.getSceneType(this.current_scene_name_);
	}

	private SceneManager.SceneType getSceneType(string name)
	{
		// Any name not in the table, including an unknown active scene, maps to MAX.
		for (int i = 0; i < (int)SceneManager.SceneType.MAX; i++)
		{
			if (name == this.all_scene_name_[i])
			{
				return (SceneManager.SceneType)i;
			}
		}
		return SceneManager.SceneType.MAX;
	}

	public void update()
	{
	}

	/// <summary>
	/// These checks compare the name stored at the last init or wasLoad, not the live active scene.
	/// </summary>
	public bool isSceneStartGame()
	{
		return this.current_scene_name_ == this.all_scene_name_[0];
	}

	public bool isSceneHouseSelect()
	{
		return this.current_scene_name_ == this.all_scene_name_[1];
	}

	public bool isSceneRoomSelect()
	{
		return this.current_scene_name_ == this.all_scene_name_[2];
	}

	public bool isSceneMainGame()
	{
		return this.current_scene_name_ == this.all_scene_name_[3];
	}

	public bool isSceneHouseSelectMenu()
	{
		return this.current_scene_name_ == this.all_scene_name_[4];
	}

	public bool isSceneLanguage()
	{
		return this.current_scene_name_ == this.all_scene_name_[5];
	}
}
