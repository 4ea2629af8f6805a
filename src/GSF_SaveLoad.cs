/*
 * Writes the gem count held by SaveData.Instance to PlayerPrefs; that instance must be set first.
 */
using UnityEngine;

public static class GSF_SaveLoad
{
    public static void SaveProgress()
    {
        PlayerPrefs.SetInt("Gems", SaveData.Instance.Gems);
    }
}
