/*
 * On Awake, becomes the static instance and shows the sandbox lock and VIP button from saved
 * prefs.
 */
using UnityEngine;

public class GSF_MainMenu : MonoBehaviour
{
    public static GSF_MainMenu Instance;
    public GameObject sandBoxLock, vipButton;

    void Awake()
    {
        Instance = this;
        sandBoxLock.SetActive(PlayerPrefs.GetInt("SandBox") == 0);
        // Example: with VIP 4 the button shows; from 5 up it is hidden.
        vipButton.SetActive(PlayerPrefs.GetInt("VIP") < 5);
    }
}
