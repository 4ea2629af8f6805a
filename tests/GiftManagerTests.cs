/*
 * Before each test, resets the listed prefs to 0, while the static engine scene keeps every
 * component from earlier tests. Each test builds scenes, applies a purchase through
 * GiftManager.PaySuccess and checks the summary text.
 */
using UnityEngine;
using Xunit;

public class GiftManagerTests
{
    public GiftManagerTests()
    {
        foreach (string key in new[] { "Gems", "VIP", "SandBox", "UnLockAllSoldier", "AddSpawn", "AddCoin" })
        {
            PlayerPrefs.SetInt(key, 0);
        }
    }

    [Fact]
    public void GemsBoughtBeforeSaveDataLoadsAreAddedAndSaved()
    {
        new ExampleScene();
        // With no SaveData instance, the purchase below must still be counted.
        SaveData.Instance = null;
        PlayerPrefs.SetInt("Gems", 10);
        GiftManager.Instance.PaySuccess("1");
        new ExampleScene();
        // Expects the saved 10 plus the bought gems to total 70 once the scene is rebuilt.
        Assert.StartsWith("gems 70,", new ExampleScene().ToString());
    }

    [Theory]
    [InlineData("7", "VIP 1, sandbox lock False")]
    [InlineData("8", "VIP 1, sandbox lock True, prices 0/0")]
    [InlineData("9", "add spawn False, spawn limit 20")]
    [InlineData("10", "add coin False, coins 200")]
    [InlineData("11", "VIP 5, sandbox lock False, prices 0/0, add spawn False, spawn limit 20, add coin False, coins 200, VIP buttons False/False/False")]
    [InlineData("12", "gems 0, VIP 0, sandbox lock True, prices 50/120, add spawn True, spawn limit 10, add coin True, coins 100, VIP buttons True/True/True")]
    public void PurchasesShowAtOnceAndWhenScreensLoadAgain(string index, string shown)
    {
        // Index 12 expects every value at its starting default.
        ExampleScene scene = new ExampleScene();
        GiftManager.Instance.PaySuccess(index);
        Assert.Contains(shown, scene.ToString());
        // A freshly built scene must read the same, so the purchase was saved and not only shown.
        Assert.Equal(scene.ToString(), new ExampleScene().ToString());
    }

    [Fact]
    public void ASecondGiftManagerIsDestroyed()
    {
        new ExampleScene();
        GiftManager first = GiftManager.Instance;
        new ExampleScene();
        // Both scenes added a GiftManager, yet only the first may remain findable.
        Assert.Same(first, Assert.Single(Object.FindObjectsOfType<GiftManager>()));
    }
}
