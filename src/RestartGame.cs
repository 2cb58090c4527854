/*
 * Each click adds one to a stored click counter and reports it as achievement progress. When reset
 * is true, it then shows an interstitial ad and reloads MainGame. When reset is false, it moves
 * any tutorial overlay on to its next step and restores the board's marks to their locked values,
 * or shows a notice when there is nothing to undo.
 */
using System;
using UnityEngine;

public class RestartGame : MonoBehaviour
{
	/// <summary>
	/// True reloads the whole scene after an ad. False clears the player's marks in place.
	/// </summary>
	public bool reset = true;

	private GameObject[,] mark;

	private GameObject[,] m_lock;

	private void OnMouseUpAsButton()
	{
		double currentPoint = 0.0;
		if (Utils.getHash("achievement_maid_saga") == null)
		{
			Utils.setHash("achievement_maid_saga", 1);
			currentPoint = 1.0;
		}
		else
		{
			// Convert.ToInt64 reads the stored value whether it was saved as the int 1 on the
			// first click or as a double on later clicks.
			currentPoint = Convert.ToInt64(Utils.getHash("achievement_maid_saga")) + 1;
			Utils.setHash("achievement_maid_saga", currentPoint);
		}
		// The counter becomes a percentage of 25 clicks. A stored 4 becomes 5, and 5 / 25 * 100 =
		// 20. From the 25th click on, the value is 100 or more.
		currentPoint = currentPoint / 25.0 * 100.0;
		Pritaza.GameSocial.UpdateAchievementHelper("com.selderio.line.maidsaga", currentPoint, (bool success) => {
		    GameManager.UpdateAchievementCallback(success, "Maid Saga", currentPoint);
	    });
		Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.RESET, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
		if (!this.reset)
		{
			GameObject ingame = GameObject.FindGameObjectWithTag("ingame");
			// When the reset tutorial is on its reset2 step, reset3 plays from the start and
			// becomes the default clip, so the next click no longer matches reset2. The tip
			// overlay below moves from tip8 to tip9 the same way.
			if (ingame != null && ingame.name == "reset(Clone)" && ingame.transform.Find("reset").GetComponent<Animation>().clip.name == "reset2")
			{
				ingame.transform.Find("reset").GetComponent<Animation>()["reset3"].time = 0f;
				ingame.transform.Find("reset").GetComponent<Animation>().Play("reset3");
				ingame.transform.Find("reset").GetComponent<Animation>().clip = ingame.transform.Find("reset").GetComponent<Animation>()["reset3"].clip;
			}
			if (ingame != null && ingame.name == "tip(Clone)" && ingame.transform.Find("tip").GetComponent<Animation>().clip.name == "tip8")
			{
				ingame.transform.Find("tip").GetComponent<Animation>()["tip9"].time = 0f;
				ingame.transform.Find("tip").GetComponent<Animation>().Play("tip9");
				ingame.transform.Find("tip").GetComponent<Animation>().clip = ingame.transform.Find("tip").GetComponent<Animation>()["tip9"].clip;
			}
			this.mark = Global.getInst.getGameManager().stage.mark;
			this.m_lock = Global.getInst.getGameManager().stage.m_lock;
			if (this.CheckNeedReset(this.mark, this.m_lock))
			{
				// Both grids span height + 2 rows by width + 2 columns, so the copy also covers a
				// one-cell border around the playfield. Each cell's locked value overwrites its
				// mark before the board is redrawn.
				for (int i = 0; i < Global.getInst.getGameManager().data.height + 2; i++)
				{
					for (int j = 0; j < Global.getInst.getGameManager().data.width + 2; j++)
					{
						this.mark[i, j].GetComponent<MarkData>().data = this.m_lock[i, j].GetComponent<MarkData>().data;
					}
				}
				Global.getInst.getGameManager().drawMark();
				return;
			}
			// Nothing differs from the locked state, so the no-reset notice is shown instead of a
			// redraw.
			Global.getInst.getGameManager().no_reset.GetComponent<tween>().ActiveBeforePlayIn();
			return;
		}
		else
		{
			// The restart flag and the scene load run inside the callback given to the ad
			// controller. The reload happens only when that callback is invoked.
			InterstitialController.GetInstance().DoShowAds(delegate
			{
				Global.getInst.getGameManager().setRestart();
				Global.getInst.getSceneManager().loadScene("MainGame");
			});
			return;
		}
	}

	/// <summary>
	/// Returns true at the first cell whose mark is nonzero and differs from its locked value.
	/// Cells marked 0 never count, so an all-zero board returns false.
	/// </summary>
	private bool CheckNeedReset(GameObject[,] mark, GameObject[,] m_lock)
	{
		for (int i = 0; i < Global.getInst.getGameManager().data.height + 2; i++)
		{
			for (int j = 0; j < Global.getInst.getGameManager().data.width + 2; j++)
			{
				if (mark[i, j].GetComponent<MarkData>().data != 0 && mark[i, j].GetComponent<MarkData>().data != m_lock[i, j].GetComponent<MarkData>().data)
				{
					return true;
				}
			}
		}
		return false;
	}

}
