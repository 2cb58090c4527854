using UnityEngine;

public class CoinCount : MonoBehaviour
{
    void Start()
    {
        UpdateCoin();
    }

    /// <summary>
    /// Shows the local gold; call again after the gold changes.
    /// </summary>
    public void UpdateCoin()
    {
        gameObject.GetComponent<TextMesh>().text = Utils.getGameData().gold.ToString();
    }
}
