/*
 * On Awake, becomes the static instance, multiplies the base spawn limit and coins by saved
 * purchase counts, and hides each add button once its purchase is saved.
 */
using UnityEngine;

public class NPCSpawner : MonoBehaviour
{
    public static NPCSpawner Instance;
    public GameObject addbutton1, addbutton2, vipButton;
    public int baseSpawnLimit, baseCoins, spawnLimit, coins;

    void Awake()
    {
        Instance = this;
        InitSpawn();
        InitCoin();
        addbutton1.SetActive(PlayerPrefs.GetInt("AddSpawn") == 0);
        addbutton2.SetActive(PlayerPrefs.GetInt("AddCoin") == 0);
        vipButton.SetActive(PlayerPrefs.GetInt("VIP") < 5);
    }

    public void InitSpawn()
    {
        // Example: base 10 with AddSpawn 1 gives 20; an unsaved key reads 0, leaving the base.
        spawnLimit = baseSpawnLimit * (PlayerPrefs.GetInt("AddSpawn") + 1);
    }

    public void InitCoin()
    {
        coins = baseCoins * (PlayerPrefs.GetInt("AddCoin") + 1);
    }
}
