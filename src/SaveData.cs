/*
 * On Awake, becomes the static instance and loads Gems from PlayerPrefs, zero when never saved.
 */
using UnityEngine;

public class SaveData : MonoBehaviour
{
    public static SaveData Instance;
    public int Gems;

    void Awake()
    {
        Instance = this;
        Gems = PlayerPrefs.GetInt("Gems");
    }
}
