/*
 * Virtualizes a long scroll list. Setup makes one empty holder per data item. UpdateVisible fills
 * only the holders in a window around the scrollbar position, cloning the row template and passing
 * it to the item's callback, and empties holders that leave the window. Update reruns
 * UpdateVisible whenever the scrollbar value changes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

namespace Pritaza
{
	public class ScrollItems : MonoBehaviour {
		public class Data {
			public object data;
			public Action<GameObject, object> callback;
		}

		[SerializeField] private Transform _Content;
		[SerializeField] private GameObject _Template;
		[SerializeField] private Scrollbar _Scrollbar;
		/// <summary>
		/// Window width; half of it, rounded down, is used on each side of the centre.
		/// </summary>
		[SerializeField] private int _ItemVisible = 12;
		private float _BKScrollBarValue;

		private GameObject _TemplateData;
		private GameObject _TemplateEmpty;

		private List<Data> _AllListData = new List<Data>();
		private List<GameObject> _AllListObject = new List<GameObject>();
		private List<GameObject> _ListObjectShow = new List<GameObject>();

		private void Awake() {
			// Hiding the template first makes the clone below inactive too, which is why Setup
			// activates each holder.
			_Template.SetActive (false);

			GameObject tmp = Instantiate(_Template);
			_TemplateEmpty = tmp;
			_TemplateData = tmp.transform.GetChild(0).gameObject;
			// Detaching it means holders cloned from _TemplateEmpty start with no child, and
			// UpdateVisible relies on that to know a row is not filled.
			_TemplateData.transform.SetParent(null);
		}
		private void SetRowText(GameObject obj, object data) {

			obj.transform.Find("Text").GetComponent<Text> ().text = data.ToString();
		}

		private void Start () {
			List<Data> data = new List<Data> ();

			for (int i=0; i < 100; i++) {
				Data d = new Data ();
				d.data = "อันที่ " + i;
				d.callback = SetRowText;

				data.Add (d);
			}
			Setup (data);
		}
		public void Setup(List<Data> data) {
			// Destroy สิ่งที่แสดงอยู่
			for (int i=0; i<_AllListObject.Count; i++) {
				Destroy (_AllListObject[i]);
			}

			// เคลียร์ข้อมูลทั้งหมด
			_AllListObject.Clear();
			_AllListData.Clear();

			
			// เคลียร์ข้อมูลที่แสดงอยู่
			_ListObjectShow.Clear();

			// สร้าง object เปล่า ๆ ตามจำนวน data ที่ส่งเข้ามา
			for (int i=0; i < data.Count; i++) {
				_AllListData.Add (data[i]);

				GameObject obj = Instantiate (_TemplateEmpty);
				obj.name = i.ToString ();
				obj.transform.SetParent (_Content, false);
				obj.SetActive (true);

				_AllListObject.Add (obj);
			}

			UpdateVisible ();
		}

		private void Update () {
			float value = _Scrollbar.value;
			// Exact float comparison, so any change, however small, refreshes the window.
			if (_BKScrollBarValue != value) {
				_BKScrollBarValue = value;

				UpdateVisible ();
			}
		}

		private void UpdateVisible() {
			float value = _Scrollbar.value;

			// Scrollbar value 1 maps to the first item and 0 to the end. With 100 items, value 0.5
			// and _ItemVisible 12, center is 50, so rows 44 to 55 are filled.
			int center = (int)((1-value) * _AllListData.Count);

			int start = 0, end = _AllListData.Count;
			int b_item = _ItemVisible / 2;

			if (center-b_item > 0) {
				start = center-b_item;
			}
			// end is exclusive and capped at the item count.
			if (center+b_item < _AllListData.Count) {
				end = center+b_item;
			}

			List<GameObject> visible_list = new List<GameObject> ();
			for (int i=start; i < end; i++) {
				Data d = _AllListData [i];
				GameObject obj = _AllListObject [i];

				// A holder with no child has not been filled yet; holders already filled are left
				// as they are.
				if (obj.transform.childCount <= 0) {
					GameObject data_obj = Instantiate (_TemplateData);

					if (d.callback != null) {
						d.callback (data_obj, d.data);
					}

					data_obj.transform.SetParent (obj.transform, false);

					RectTransform r = data_obj.GetComponent<RectTransform> ();
					r.anchoredPosition = new Vector2 (0, 0);

					data_obj.SetActive (true);
				}

				visible_list.Add (obj);
			}

			// Drops still-visible holders from the previous set, leaving only those that scrolled
			// out.
			for (int i = 0; i < visible_list.Count; i++) {

				for (int j=0; j < _ListObjectShow.Count; j++) {

					if (visible_list [i] == _ListObjectShow [j]) {
						_ListObjectShow.RemoveAt (j);
						break;
					}
				}
			}

			for (int i = _ListObjectShow.Count-1; i >= 0 ; i--) {
					// DestroyImmediate empties the holder at once, so its childCount reads 0 and
					// it is refilled if it returns to the window.
					DestroyImmediate (_ListObjectShow [i].transform.GetChild (0).gameObject);
			}

			// The new window becomes the set compared on the next refresh.
			_ListObjectShow = visible_list;
		}
	}
}
