using UnityEngine;

/// <summary>
/// Drags the camera's parent by mouse movement, clamped to the area between the BottomLeft and
/// TopRight tagged objects.
/// </summary>
public class MoveCamera : MonoBehaviour {

	private Vector3 old;
	private Vector3 old_sky;

	private Vector3 mouse_pos;

	//유동 범위
	private float max_x;
	private float min_x;
	private float max_y;
	private float min_y;

	public bool fix_x = false;

	//카메라 자동
	public bool auto_camera;


	// Use this for initialization
	void Start () {
	
		UpdateMinMax();
		
 	}

	void Update () {
		// Multi-touch is left to pinch zoom, so the drag start is not updated then.
		if(Input.touchCount > 1) { return; }	// 터치 개수가 2 이상이면 리턴한다.

		//마우스 위치
		mouse_pos = Input.mousePosition;

		//현재 카메라 위치 저장
		old.x = transform.parent.position.x;
		old.y = transform.parent.position.y;
	}



		public void OnMouseDrag() {
			if(Input.touchCount > 1) { return; }	// 터치 개수가 2 이상이면 리턴한다.

			//마우스 변위
			float dx = Input.mousePosition.x - mouse_pos.x;
			float dy = Input.mousePosition.y - mouse_pos.y;

			//현재 카메라 위치 + 마우스 변위 / 64 으로 카메라 이동 (카메라 이동 속도 저하)
			float calc_x = old.x - (dx / 64);
			float calc_y = old.y - (dy / 64);

			//범위를 넘으면 고치기
			if(calc_x < min_x) { calc_x = min_x; }
			else if(calc_x > max_x) { calc_x = max_x; }

			if(calc_y < min_y) { calc_y = min_y; }
			else if(calc_y > max_y) { calc_y = max_y; }

			//카메라 위치 이동
			//Transform을 통해 움직인다.
			transform.parent.position = new Vector3(calc_x, calc_y, transform.parent.position.z);

	}

	//장면이 넘어갈 때 최소 / 최대 범위를 맞춰주기
	public void UpdateMinMax() {
		GameObject bl= GameObject.FindWithTag("BottomLeft");
		GameObject tr= GameObject.FindWithTag("TopRight");
		
		if (!fix_x) {
						Vector3 screen_pos = Camera.main.ScreenToWorldPoint (new Vector3 (Screen.width, Screen.height));

						max_x = tr.transform.position.x - screen_pos.x;
						min_x = bl.transform.position.x + screen_pos.x;
						max_y = tr.transform.position.y - screen_pos.y;
						min_y = bl.transform.position.y + screen_pos.y;
				}else {
			max_x = tr.transform.position.x;
			min_x = bl.transform.position.x;
			max_y = tr.transform.position.y;
			min_y = bl.transform.position.y;
				}
	}

}
