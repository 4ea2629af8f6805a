/*
 * Grants a reward chosen by a string code. Codes "1" to "6" add gems through a coroutine that
 * waits for SaveData. Codes "7" to "11" store PlayerPrefs flags, raise the VIP counter and hide
 * the matching buttons on whichever scene singletons currently exist. One persistent instance is
 * kept across scene loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class GiftManager : MonoBehaviour
{
    public static GiftManager Instance;
    /// <summary>
    /// Keeps the first instance alive across scenes and destroys later copies, so rewards are
    /// granted by a single object.
    /// </summary>
    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }

    public void PaySuccess(string index)
	{
		// A code that matches no case changes nothing.
		switch (index)
		{
		case "1":
			StartCoroutine(AddGems(60));
			break;
		case "2":
			StartCoroutine(AddGems(150));
			break;
		case "3":
			StartCoroutine(AddGems(280));
			break;
		case "4":
			StartCoroutine(AddGems(800));
			break;
		case "5":
			StartCoroutine(AddGems(1800));
			break;
		case "6":
			StartCoroutine(AddGems(5500));
			break;
		case "7":
			PlayerPrefs.SetInt("SandBox", 1);
			// Each separate unlock adds one to VIP; because GetInt returns 0 for an unset key, the
			// first unlock stores 1.
			PlayerPrefs.SetInt("VIP", PlayerPrefs.GetInt("VIP") + 1);
			if (GSF_MainMenu.Instance != null)
			{
				GSF_MainMenu.Instance.sandBoxLock.SetActive(false);
			}
			break;
		case "8":
			PlayerPrefs.SetInt("UnLockAllSoldier", 1);
			{
				PlayerPrefs.SetInt("VIP", PlayerPrefs.GetInt("VIP") + 1);
				// Calls ResetPrice on every ShowImageOnButtons loaded right now, after the unlock
				// flag has been stored.
				ShowImageOnButtons[] buttons = FindObjectsOfType<ShowImageOnButtons>();
				for (int i = 0; i < buttons.Length; i++)
				{
					buttons[i].ResetPrice();
				}
			}
			break;
		case "9":
			PlayerPrefs.SetInt("AddSpawn", 1);
			PlayerPrefs.SetInt("VIP", PlayerPrefs.GetInt("VIP") + 1);
			if (NPCSpawner.Instance != null)
			{
				NPCSpawner.Instance.InitSpawn();
				NPCSpawner.Instance.addbutton1.SetActive(false);
			}
			break;
		case "10":
			PlayerPrefs.SetInt("AddCoin", 1);
			PlayerPrefs.SetInt("VIP", PlayerPrefs.GetInt("VIP") + 1);
			if (NPCSpawner.Instance != null)
			{
				NPCSpawner.Instance.InitCoin();
				NPCSpawner.Instance.addbutton2.SetActive(false);
			}
			break;
		case "11":
			// Sets VIP straight to 5 rather than adding one, then repeats the steps of codes "7"
			// through "10" without their VIP increments.
			PlayerPrefs.SetInt("VIP", 5);
			if (GSF_MainMenu.Instance != null)
			{
				GSF_MainMenu.Instance.vipButton.SetActive(false);
			}
			if (NPCSpawner.Instance != null)
			{
				NPCSpawner.Instance.vipButton.SetActive(false);
			}
			if (GSF_PlayerSelection.Instance != null)
			{
				GSF_PlayerSelection.Instance.vipButton.SetActive(false);
			}
			PlayerPrefs.SetInt("SandBox", 1);
			if (GSF_MainMenu.Instance != null)
			{
				GSF_MainMenu.Instance.sandBoxLock.SetActive(false);
			}
			PlayerPrefs.SetInt("UnLockAllSoldier", 1);
			{
				ShowImageOnButtons[] buttons = FindObjectsOfType<ShowImageOnButtons>();
				for (int i = 0; i < buttons.Length; i++)
				{
					buttons[i].ResetPrice();
				}
			}
			PlayerPrefs.SetInt("AddSpawn", 1);
			if (NPCSpawner.Instance != null)
			{
				NPCSpawner.Instance.InitSpawn();
				NPCSpawner.Instance.addbutton1.SetActive(false);
			}
			PlayerPrefs.SetInt("AddCoin", 1);
			if (NPCSpawner.Instance != null)
			{
				NPCSpawner.Instance.InitCoin();
				NPCSpawner.Instance.addbutton2.SetActive(false);
			}
			break;
		}
	}

	private IEnumerator AddGems(int gems)
	{
		// Checks once per frame until SaveData exists, so gems granted early are added later; if
		// SaveData never appears, the coroutine keeps waiting.
		while (SaveData.Instance == null)
		{
			yield return null;
		}
		SaveData.Instance.Gems += gems;
		// Saves progress right after the new gem total is set.
		GSF_SaveLoad.SaveProgress();
	}
}
