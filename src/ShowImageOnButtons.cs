/*
 * Writes the price into priceText, or 0 while UnLockAllSoldier is 1; Awake does this once,
 * ResetPrice redoes it. priceText must be set first.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowImageOnButtons : MonoBehaviour
{
    public int price;
    public Text priceText;

    void Awake()
    {
        ResetPrice();
    }

    public void ResetPrice()
    {
        priceText.text = (PlayerPrefs.GetInt("UnLockAllSoldier") == 1 ? 0 : price).ToString();
    }
}
