using UnityEngine;

public class SetScoreName : MonoBehaviour { 
    //TextMesh에 글 쓸때 언어에 맞게 폰트 지정하는 스크립트

    public string prefix = string.Empty;
    public string suffix = string.Empty;

    string lg;
    Font f;

    public void setName(string name)
    {
        // Only Japanese and Thai get their own font; every other language uses the Latin one.
        lg = Global.getLanguage();

        //gameobject의 폰트 변경하고 text 크기, 폰트는 재료에 맞게 설정
        if (lg == "ja")
        {
            f = Resources.Load("_font/DroidSansJapanese") as Font;
        }
        else if (lg == "th"){
            f = Resources.Load("_font/supermarket") as Font;
        }
        else
        {
            f = Resources.Load("_font/arial") as Font;
        }
        // Scale is fixed on each call, overriding any scale set in the scene.
        this.transform.localScale = new Vector3(0.1f, 0.1f, 1f);
        GetComponent<TextMesh>().font = f;
        // The material must come from the same font or glyphs render from the wrong atlas.
        GetComponent<MeshRenderer>().material = f.material;
        GetComponent<TextMesh>().text = name;
    }

}
