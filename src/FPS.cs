/*
 * Measures frame rate. Each Update adds timeScale/deltaTime, and once updateInterval runs out the
 * average becomes fps and its two-decimal text. For example, 60 frames of 1/60 s at timeScale 1
 * give 3600/60 = 60.
 */
using UnityEngine;

public class FPS : MonoBehaviour {

	private float accum = 0;
	private int frames = 0;
	private float timeleft = 0;
	private string format;
	private float fps;
	public float updateInterval = 1.0f;

	public bool show_fps;

	public string GetFPS()
	{
		return this.format;
	}
	public float GetFloatFPS()
	{
		return this.fps;
	}

	void Awake()
	{
	}

	public void Init()
    {
		timeleft = updateInterval;
    }
	public void Update()
	{
		// Frames with no elapsed time are skipped so the division below stays finite.
		if( UnityEngine.Time.deltaTime <= 0 )
		{
			return;
		}
		timeleft -= UnityEngine.Time.deltaTime;
		accum += Time.timeScale / UnityEngine.Time.deltaTime;
		++frames;

		if( timeleft <= 0 )
		{
			if( frames <= 0 )
			{
				fps = 0f;
			}
			else
			{
				fps = accum / frames;
			}
			format = string.Format("{0:F2} FPS",fps);
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}

}
