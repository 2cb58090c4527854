using System;
using UnityEngine;

/// <summary>
/// Handles restart when reset is true and undo back to the locked marks when it is false.
/// </summary>
public class RestartGame : MonoBehaviour
{
	public bool reset = true;

	private GameObject[,] m;

	private GameObject[,] l;

	private void OnMouseUpAsButton()
	{
		// Counts every press, in either mode, towards the achievement before anything else runs.
		double num = 0.0;
		if (Utils.getHash("achievement_maid_saga") == null)
		{
			Utils.setHash("achievement_maid_saga", 1);
			num = 1.0;
		}
		else
		{
			// The stored count goes through Convert.ToInt64, so it is read back whether it was
			// saved as an int or a double.
			num = Convert.ToInt64(Utils.getHash("achievement_maid_saga")) + 1;
			Utils.setHash("achievement_maid_saga", num);
		}
		// Turns the count into a percentage of 25 presses, so 5 presses give 20 and 25 or more
		// give 100 or over.
		num = num / 25.0 * 100.0;
		Pritaza.GameSocial.UpdateAchievementHelper("com.selderio.line.maidsaga", num, (bool sucress) => {
		    GameManager.UpdateAchivementCallback(sucress, "Maid Saga", num);
	    });
		Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.RESET, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);
		if (!this.reset)
		{
			GameObject gameObject = GameObject.FindGameObjectWithTag("ingame");
			// Moves the reset tutorial from step reset2 on to reset3; the clip is reassigned so
			// the same check sees reset3 next time.
			if (gameObject != null && gameObject.name == "reset(Clone)" && gameObject.transform.Find("reset").GetComponent<Animation>().clip.name == "reset2")
			{
				gameObject.transform.Find("reset").GetComponent<Animation>()["reset3"].time = 0f;
				gameObject.transform.Find("reset").GetComponent<Animation>().Play("reset3");
				gameObject.transform.Find("reset").GetComponent<Animation>().clip = gameObject.transform.Find("reset").GetComponent<Animation>()["reset3"].clip;
			}
			// Moves the tip tutorial from step tip8 on to tip9 in the same way.
			if (gameObject != null && gameObject.name == "tip(Clone)" && gameObject.transform.Find("tip").GetComponent<Animation>().clip.name == "tip8")
			{
				gameObject.transform.Find("tip").GetComponent<Animation>()["tip9"].time = 0f;
				gameObject.transform.Find("tip").GetComponent<Animation>().Play("tip9");
				gameObject.transform.Find("tip").GetComponent<Animation>().clip = gameObject.transform.Find("tip").GetComponent<Animation>()["tip9"].clip;
			}
			this.m = Global.getInst.getGameManager().stage.mark;
			this.l = Global.getInst.getGameManager().stage.m_lock;
			if (this.CheckNeedReset(this.m, this.l))
			{
				// Mark grids hold height+2 rows and width+2 columns, which adds a one-cell border
				// on each side.
				for (int i = 0; i < Global.getInst.getGameManager().data.height + 2; i++)
				{
					for (int j = 0; j < Global.getInst.getGameManager().data.width + 2; j++)
					{
						this.m[i, j].GetComponent<MarkData>().data = this.l[i, j].GetComponent<MarkData>().data;
					}
				}
				Global.getInst.getGameManager().drawMark();
				return;
			}
			Global.getInst.getGameManager().no_reset.GetComponent<tween>().ActiveBeforePlayIn();
			return;
		}
		else
		{
			// The scene reloads only inside the ad callback, so restart waits until the
			// interstitial is finished.
			InterstitialController.GetInstance().DoShowAds(delegate
			{
				Global.getInst.getGameManager().setRestart();
				Global.getInst.getSceneManager().loadScene("MainGame");
			});
			return;
		}
	}

	/// <summary>
	/// True when at least one nonzero mark differs from its locked value; zero marks are ignored.
	/// </summary>
	private bool CheckNeedReset(GameObject[,] m, GameObject[,] l)
	{
		for (int i = 0; i < Global.getInst.getGameManager().data.height + 2; i++)
		{
			for (int j = 0; j < Global.getInst.getGameManager().data.width + 2; j++)
			{
				if (m[i, j].GetComponent<MarkData>().data != 0 && m[i, j].GetComponent<MarkData>().data != l[i, j].GetComponent<MarkData>().data)
				{
					return true;
				}
			}
		}
		return false;
	}

	public RestartGame()
	{
	}

}
