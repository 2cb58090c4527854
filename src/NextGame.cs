using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class NextGame : MonoBehaviour
{
    /// <summary>
    /// Plays the button sound, then moves on only after the interstitial ad's callback runs.
    /// </summary>
    void OnMouseUpAsButton ()
    {
        Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.BUTTON, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
			
		InterstitialController.GetInstance().DoShowAds(() => {  
			 GoToNextGame(); 
		 });
    }

    /// <summary>
    /// house is 1-based, so house_data uses house - 1.
    /// </summary>
    public static void GoToNextGame ()
    {
        int house = Global.getInst.getGameManager().getHouse();
        int room = Global.getInst.getGameManager().getRoom();

        // While the clear moved on to a room within the house's room count, the next room's saved
        // state 1 is set to 2 and the game scene reloads; otherwise (the final house's last room
        // stays the room in play) the house select menu opens.
        if (room <= Global.getInst.getGameManager().house_data[house-1].getRoomCount() &&
            (house != Global.getInst.getGameManager().play_house || room != Global.getInst.getGameManager().play_room))
        {
            if (PlayerPrefs.GetInt(Global.getInst.getGameManager().house_data[house-1].getName() + "_" + room, 0) == 1)
			{
				PlayerPrefs.SetInt(Global.getInst.getGameManager().house_data[house-1].getName() + "_" + room, 2);
			}

            Global.getInst.getGameManager().setRoom(room);
            Global.getInst.getSceneManager().loadScene("MainGame");
        }
        else
        {

            Global.getInst.getSceneManager().loadScene("HouseSelectMenu");
        }
    }
}
