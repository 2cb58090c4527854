/*
 * Drives data-driven tweens and messages from Inspector lists. Awake pairs each index of a name
 * list, a JSON parameter list and a target-object list into EventFunction records, grouped as
 * start, click, in and out events. Start, a click, PlayIn and PlayOut send each record's name as a
 * message to this GameObject, so it reaches a matching handler here, such as FadeTo or MoveToEase,
 * or on another component. Handlers parse values from the JSON and drive iTween on the record's
 * target, while a drag flag set from camera motion keeps a drag from counting as a click.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class tween : MonoBehaviour
{
	/// <summary>
	/// start, start_param and start_obj are read by the same index, so each must have at least as
	/// many entries as start_param. The other three groups follow the same rule.
	/// </summary>
	public List<string> start;
	public List<string> start_param;
	public List<string> mouse;
	public List<string> mouse_param;
	public List<string> in_;
	public List<string> in_param;
	public List<string> out_;
	public List<string> out_param;

	public List<GameObject> start_obj;
	public List<GameObject> mouse_obj;
	public List<GameObject> in_obj;
	public List<GameObject> out_obj;

	/// <summary>
	/// Parsed event lists for start, mouse click, in and out, built in Awake before any of them is
	/// sent.
	/// </summary>
	List<EventFunction> sp, mp, ip, op;
	/// <summary>
	/// Set when the camera moves during a press and cleared on release; while set, it suppresses
	/// the click events.
	/// </summary>
	bool drag;
	Vector3 camera_pos;

	void Awake ()
	{
		sp = new List<EventFunction> ();

		for (int i = 0; i < start_param.Count; i++) {
			// The handlers cast numeric values to string before parsing, so numbers in this JSON
			// have to be quoted, e.g. {"time":"0.5","point":"1"}.
			IDictionary dic = MiniJSON.Json.Deserialize (start_param [i]) as IDictionary;
			EventFunction e = new EventFunction ();
			e.func = start [i];
			e.param = dic;
			e.obj = start_obj [i];
			sp.Add (e);
		}

		mp = new List<EventFunction> ();

		for (int i = 0; i < mouse_param.Count; i++) {
			IDictionary dic = MiniJSON.Json.Deserialize (mouse_param [i]) as IDictionary;
			EventFunction e = new EventFunction ();
			e.func = mouse [i];
			e.param = dic;
			e.obj = mouse_obj [i];
			mp.Add (e);
		}

		ip = new List<EventFunction> ();

		for (int i = 0; i < in_param.Count; i++) {
			IDictionary dic = MiniJSON.Json.Deserialize (in_param [i]) as IDictionary;
			EventFunction e = new EventFunction ();
			e.func = in_ [i];
			e.param = dic;
			e.obj = in_obj [i];
			ip.Add (e);
		}

		op = new List<EventFunction> ();

		for (int i = 0; i < out_param.Count; i++) {
			IDictionary dic = MiniJSON.Json.Deserialize (out_param [i]) as IDictionary;
			EventFunction e = new EventFunction ();
			e.func = out_ [i];
			e.param = dic;
			e.obj = out_obj [i];
			op.Add (e);
		}
	}


	void Start ()
	{
		for (int i = 0; i < sp.Count; i++) {
			// SendMessage calls the method named func on every component of this GameObject,
			// passing the whole record; with no receiver, Unity logs an error by default.
			SendMessage (sp [i].func, sp [i]);
		}
	}

	void OnMouseUpAsButton ()
	{
		// A press during which the camera was dragged is not treated as a click.
		if (drag) {
			return;
		}
		
		for (int i = 0; i < mp.Count; i++) {
			SendMessage (mp [i].func, mp [i]);
		}


	}

	void PlayIn ()
	{
		// PlayIn arrives as a message, for example from a broadcast such as the one start_anim
		// sends to ui.
		for (int i = 0; i < ip.Count; i++) {
			SendMessage (ip [i].func, ip [i]);
		}

	}

	void PlayOut ()
	{
		for (int i = 0; i < op.Count; i++) {
			SendMessage (op [i].func, op [i]);
		}
	}

	void OnMouseDown ()
	{
		// Camera position at press time, used as the reference for drag detection.
		camera_pos = Camera.main.transform.position;
	}

	void OnMouseDrag ()
	{
		Vector3 now = Camera.main.transform.position;

		// More than 0.05 units of camera movement on x or y, e.g. from 1.00 to 1.06, marks the
		// press as a drag.
		if (Mathf.Abs (now.y - camera_pos.y) > 0.05f
		   || Mathf.Abs (now.x - camera_pos.x) > 0.05f) {
			drag = true;
		}

		// Forwards the drag to MoveCamera on the camera's move_camera child, so dragging across
		// this collider still moves the camera.
		if (Camera.main.transform.Find ("move_camera") != null) {
			Camera.main.transform.Find ("move_camera").GetComponent<MoveCamera> ().OnMouseDrag ();
		}
	}

	void OnMouseUp ()
	{
		drag = false;
	}

	void Active (EventFunction p)
	{
		// "active" must be a JSON boolean, since the value is cast straight to bool.
		gameObject.SetActive ((bool)p.param ["active"]);
	}

	void FadeTo (EventFunction p)
	{
		float delay = 0;

		// An absent key reads as null, so delay stays 0 when it is not given.
		if (p.param ["delay"] != null) {
			delay = float.Parse ((string)p.param ["delay"]);
		}

		// point is the target alpha. time is required here, and a missing or unparsable value
		// makes float.Parse throw.
		iTween.FadeTo (p.obj, iTween.Hash (
			"alpha", float.Parse ((string)p.param ["point"]), 
			"time", float.Parse ((string)p.param ["time"]),
			"delay", delay));
	}

	void ScaleTo (EventFunction p)
	{
		float delay = 0;

		if (p.param ["delay"] != null) {
			delay = float.Parse ((string)p.param ["delay"]);
		}

		// When fin is given, iTween calls the method named fin on the target when the tween ends,
		// passing param or an empty string.
		if (p.param ["fin"] == null) {
			iTween.ScaleTo (p.obj, iTween.Hash (
				"x", float.Parse ((string)p.param ["x"]), 
				"y", float.Parse ((string)p.param ["y"]), 
				"z", float.Parse ((string)p.param ["z"]), 
				"time", float.Parse ((string)p.param ["time"]),
				"delay", delay));
		} else {
			object param = string.Empty;
			if (p.param ["param"] != null) {
				param = p.param ["param"];
			}
			iTween.ScaleTo (p.obj, iTween.Hash (
				"x", float.Parse ((string)p.param ["x"]), 
				"y", float.Parse ((string)p.param ["y"]), 
				"z", float.Parse ((string)p.param ["z"]), 
				"time", float.Parse ((string)p.param ["time"]),
				"delay", delay,
				"oncomplete", p.param ["fin"],
				"oncompletetarget", p.obj,
				"oncompleteparams", param)); 
		}
	}

	void ScaleToEase (EventFunction p)
	{
		float delay = 0;
		if (p.param ["delay"] != null) {
			delay = float.Parse ((string)p.param ["delay"]);
		}
		// Used when the JSON gives no ease; any ease name given is passed to iTween as it stands.
		string ease = "easeInOutBack";

		if (p.param ["ease"] != null) {
			ease = p.param ["ease"].ToString ();
		}

		if (p.param ["fin"] == null) {
			iTween.ScaleTo (p.obj, iTween.Hash (
				"x", float.Parse ((string)p.param ["x"]), 
				"y", float.Parse ((string)p.param ["y"]), 
				"z", float.Parse ((string)p.param ["z"]), 
				"time", float.Parse ((string)p.param ["time"]),
				"delay", delay,
				"easeType", ease)); 
		} else {
			object param = string.Empty;
			if (p.param ["param"] != null) {
				param = p.param ["param"];
			}
			iTween.ScaleTo (p.obj, iTween.Hash (
				"x", float.Parse ((string)p.param ["x"]), 
				"y", float.Parse ((string)p.param ["y"]), 
				"z", float.Parse ((string)p.param ["z"]), 
				"time", float.Parse ((string)p.param ["time"]),
				"delay", delay,
				"easeType", ease,
				"oncomplete", p.param ["fin"],
				"oncompletetarget", p.obj,
				"oncompleteparams", param)); 
		}
	}

	void MoveTo (EventFunction p)
	{
		// Starts from this object's position, not the target's, so any axis left out keeps this
		// object's coordinate.
		Vector3 to = transform.position;

		if (p.param ["x"] != null) {
			to.x = float.Parse ((string)p.param ["x"]);
		}
		if (p.param ["y"] != null) {
			to.y = float.Parse ((string)p.param ["y"]);
		}
		if (p.param ["z"] != null) {
			to.z = float.Parse ((string)p.param ["z"]);
		}
		iTween.MoveTo (p.obj, to, 
			float.Parse ((string)p.param ["time"]));
	}

	void MoveToEase (EventFunction p)
	{
		Vector3 to = transform.position;
		float delay = 0;
		float time = 1;
		bool local = false;

		if (p.param ["x"] != null) {
			to.x = float.Parse ((string)p.param ["x"]);
		}
		if (p.param ["y"] != null) {
			to.y = float.Parse ((string)p.param ["y"]);
		}
		if (p.param ["z"] != null) {
			to.z = float.Parse ((string)p.param ["z"]);
		}
		// Here time sets the delay and time2 the duration, defaulting to 0 and 1 second. For
		// example, {"time":"0.2","time2":"0.8"} waits 0.2 s and then moves for 0.8 s.
		if (p.param ["time"] != null) {
			delay = float.Parse ((string)p.param ["time"]);
		}
		if (p.param ["time2"] != null) {
			time = float.Parse ((string)p.param ["time2"]);
		}
		if (p.param ["local"] != null) {
			// local must be the string "true" or "false" for bool.Parse; when true, iTween moves
			// in local space.
			local = bool.Parse ((string)p.param ["local"]);
		}



		string ease = "easeInOutBack";

		if (p.param ["ease"] != null) {
			ease = p.param ["ease"].ToString ();
		}

		if (p.param ["fin"] == null) {
			iTween.MoveTo (p.obj, iTween.Hash (
				"x", to.x,
				"y", to.y,
				"z", to.z,
				"delay", delay,
				"time", time,
				"easeType", ease,
				"isLocal", local)); 
		} else {
			object param = string.Empty;
			if (p.param["param"] != null) {
				param = p.param["param"];
			}

			iTween.MoveTo (p.obj, iTween.Hash (
				"x", to.x,
				"y", to.y,
				"z", to.z,
				"delay", delay,
				"time", time,
				"easeType", ease,
				"isLocal", local,
				"oncomplete", p.param ["fin"],
				"oncompletetarget", p.obj,
				"oncompleteparams", param)); 
		}
	}

	void Broadcast (EventFunction p)
	{
		// Broadcasts name to the target and all its children, with param as the argument when one
		// is present.
		if (p.param ["param"] == null) {
			p.obj.BroadcastMessage (p.param ["name"].ToString ());
		} else {
			p.obj.BroadcastMessage (p.param ["name"].ToString (), p.param ["param"]);
		}
	}

	void CameraFade (EventFunction p)
	{
		// Defaults to null here, while the tween handlers pass an empty string when param is
		// absent.
		object param = null;

		if (p.param ["param"] != null) {
			param = p.param ["param"];
		}

		// Adds iTween's screen fade using the texture loaded from Resources under "load", at depth
		// 10. The fade calls below act on that fade.
		iTween.CameraFadeAdd (Resources.Load ("load") as Texture2D, 10);

		if (p.param ["fin"] != null) {
			iTween.CameraFadeTo (iTween.Hash (
				"amount", float.Parse ((string)p.param ["point"]), 
				"time", float.Parse ((string)p.param ["time"]),
				"oncomplete", p.param ["fin"],
				"oncompletetarget", p.obj,
				"oncompleteparams", param));
		} else {
			iTween.CameraFadeTo (iTween.Hash (
				"amount", float.Parse ((string)p.param ["point"]), 
				"time", float.Parse ((string)p.param ["time"]))); 
		}
	}

	void CameraFadeFrom (EventFunction p)
	{
		object param = null;

		if (p.param ["param"] != null) {
			param = p.param ["param"];
		}

		iTween.CameraFadeAdd (Resources.Load ("load") as Texture2D, 10);

		if (p.param ["fin"] != null) {
			// Fades from the given amount back to the current state, while CameraFade fades toward
			// the amount.
			iTween.CameraFadeFrom (iTween.Hash (
				"amount", float.Parse ((string)p.param ["point"]), 
				"time", float.Parse ((string)p.param ["time"]),
				"oncomplete", p.param ["fin"],
				"oncompletetarget", p.obj,
				"oncompleteparams", param));
		} else {
			iTween.CameraFadeFrom (iTween.Hash (
				"amount", float.Parse ((string)p.param ["point"]), 
				"time", float.Parse ((string)p.param ["time"]))); 
		}

	}

	void AudioToEase (EventFunction p)
	{
		
		string ease = "easeInOutBack";

		if (p.param ["ease"] != null) {
			ease = p.param ["ease"].ToString ();
		}

		if (p.param ["fin"] == null) {
			// vol, pitch and time are all required, and there is no delay option.
			iTween.AudioTo (p.obj, iTween.Hash (
				"volume", float.Parse ((string)p.param ["vol"]), 
				"pitch", float.Parse ((string)p.param ["pitch"]), 
				"time", float.Parse ((string)p.param ["time"]),
				"easeType", ease)); 
		} else {
			object param = string.Empty;
			if (p.param ["param"] != null) {
				param = p.param ["param"];
			}
			iTween.AudioTo (p.obj, iTween.Hash (
				"volume", float.Parse ((string)p.param ["vol"]), 
				"pitch", float.Parse ((string)p.param ["pitch"]), 
				"time", float.Parse ((string)p.param ["time"]),
				"easeType", ease,
				"oncomplete", p.param ["fin"],
				"oncompletetarget", p.obj,
				"oncompleteparams", param)); 
		}
	}

	/// <summary>
	/// Runtime form of one event: the message name to send, its parsed JSON parameters and the
	/// object the tween or broadcast acts on.
	/// </summary>
	public class EventFunction
	{
		public string func;
		public IDictionary param;
		public GameObject obj;
	}

	/// <summary>
	/// Activates this object first, so that its own components can receive the PlayIn broadcast
	/// that reaches it and all its children.
	/// </summary>
	public void ActiveBeforePlayIn()
	{
		gameObject.SetActive(true);
		BroadcastMessage ("PlayIn");
	}
}
