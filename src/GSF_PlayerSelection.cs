/*
 * On Awake, becomes the static instance and shows the VIP button while saved VIP is below 5.
 */
using UnityEngine;

public class GSF_PlayerSelection : MonoBehaviour
{
    public static GSF_PlayerSelection Instance;
    public GameObject vipButton;

    void Awake()
    {
        Instance = this;
        vipButton.SetActive(PlayerPrefs.GetInt("VIP") < 5);
    }
}
