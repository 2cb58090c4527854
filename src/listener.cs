/*
 * Handles scene-change messages sent to this object, optionally showing an interstitial first, and
 * can restart the main game at the rank of the current house.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class listener : MonoBehaviour  {

	[SerializeField]
	bool _LoadSceneAds;

	/// <summary>
	/// Receives its argument as object, as message calls deliver it; it must be a string scene
	/// name.
	/// </summary>
	void LoadScene (object obj)
	{
		string name = (string)obj;
		if (_LoadSceneAds) {
			// The load runs only inside the callback, so the scene changes only once DoShowAds
			// invokes it.
			InterstitialController.GetInstance ().DoShowAds (() => {
				DoLoadScene (name);
			});
		} else {
			DoLoadScene (name);
		}
	}

	void DoLoadScene(string scene_name){
		// Asking for the scene that is already active does nothing, so no reload happens.
		if (UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name != scene_name) {
			UnityEngine.SceneManagement.SceneManager.LoadScene (scene_name);
		}
	}

	void PlayContinue()
	{
		int house = Global.getInst.getGameManager().getHouse();
		// The rank is set from the current house before MainGame loads through Global's scene
		// manager.
		Global.getInst.getGameManager().setRank(house);
		Global.getInst.getSceneManager().loadScene("MainGame");
	}
    
}
