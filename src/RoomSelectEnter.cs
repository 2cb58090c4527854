/*
 * Handles a click on a room entry. A press during which the camera moved is treated as a drag and
 * is forwarded to MoveCamera, while a plain click plays the button sound. For a locked room it
 * opens the unlock popup; otherwise it selects the room and sends PlayOut to the main_bgm object.
 */
using UnityEngine;

public class RoomSelectEnter : MonoBehaviour {

    public GameObject room_unlock;
    public int room_idx;

    bool drag;
    Vector3 camera_pos;

    void OnMouseDown()
    {
        // The camera position at press time is the reference used to detect a drag.
        camera_pos = Camera.main.transform.position;
    }

    void OnMouseDrag()
    {
        // A camera shift over 0.05 on either axis since the press marks the gesture as a drag,
        // which suppresses the click below.
        if (Mathf.Abs(Camera.main.transform.position.y - camera_pos.y) > 0.05f || Mathf.Abs(Camera.main.transform.position.x - camera_pos.x) > 0.05f)
            drag = true;
        // The drag is handed on so the camera can still be moved while the pointer is over this
        // entry.
        Camera.main.transform.Find("move_camera").GetComponent<MoveCamera>().OnMouseDrag();
    }

    void OnMouseUp()
    {
        drag = false;
    }

    void OnMouseUpAsButton()
    {
        // drag is cleared in OnMouseUp, so only the gesture that moved the camera is ignored.
        if (drag) return;

        Global.getInst.getSoundManager().playAudioClip(SoundManager.SoundType.BUTTON, Camera.main.transform.position, Global.getInst.getSoundManager().sound_vol);

        LoadMainGame();

    }

    private void LoadMainGame()
    {
        //> 방 번호 넘겨주고 메인게임 로딩
        int save = Global.getInst.getGameManager().getHouseSave(Global.getInst.getGameManager().getHouse()).getRoomSave(room_idx - 1);
        // room_idx counts from 1 while save slots count from 0, so room 1 reads slot 0.
        if (save == 0) { //> 아직 언락이 안된 보드일 경우 언락의 애니 실행
            // While the popup is already shown, further clicks do nothing.
            if (!room_unlock.activeInHierarchy)
            {
                room_unlock.GetComponentInChildren<RoomUnlock>(true).room_unlock = transform.parent.parent.gameObject;
                room_unlock.GetComponent<tween>().ActiveBeforePlayIn();
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("first_play", 0) == 0) //> 처음 게임을 실행한 사람(언어 선택 이후 튜토리얼)
            {
                PlayerPrefs.SetInt("first_play", 1);
                PlayerPrefs.SetInt("tutorial", 4);
            }

            // Writing 2 records that the room has been opened, so this branch runs only on the
            // first entry.
            if (save == 1)       //아직 확인하지 않은 레퍼
                Global.getInst.getGameManager().getHouseSave(Global.getInst.getGameManager().getHouse()).setRoomSave(room_idx - 1, 2);

            Global.getInst.getGameManager().setRoom(room_idx);
            GameObject.Find("main_bgm").BroadcastMessage("PlayOut");
        }
    }

}
