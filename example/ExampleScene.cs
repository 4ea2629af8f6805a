/*
 * Builds a test scene of main menu, player selection, spawner, two priced soldiers, GiftManager
 * and SaveData, each on new GameObjects in the shared engine scene; the constructor wires up what
 * their Awake methods read, and ToString sums up the resulting state.
 */
using UnityEngine;

public class ExampleScene
{
    GSF_MainMenu menu = new GameObject().AddComponent<GSF_MainMenu>();
    GSF_PlayerSelection selection = new GameObject().AddComponent<GSF_PlayerSelection>();
    NPCSpawner spawner = new GameObject().AddComponent<NPCSpawner>();
    ShowImageOnButtons[] soldiers = { Soldier(50), Soldier(120) };

    public ExampleScene()
    {
        new GameObject().AddComponent<GiftManager>();
        new GameObject().AddComponent<SaveData>();
        (menu.sandBoxLock, menu.vipButton, selection.vipButton) = (new GameObject(), new GameObject(), new GameObject());
        (spawner.addbutton1, spawner.addbutton2, spawner.vipButton) = (new GameObject(), new GameObject(), new GameObject());
        (spawner.baseSpawnLimit, spawner.baseCoins) = (10, 100);
        // Must follow the assignments above, because the Awake methods dereference those
        // GameObjects and the Text; components from earlier scenes are already awake and are
        // skipped.
        Engine.Frame();
    }

    static ShowImageOnButtons Soldier(int price)
    {
        ShowImageOnButtons soldier = new GameObject().AddComponent<ShowImageOnButtons>();
        (soldier.price, soldier.priceText) = (price, new GameObject().AddComponent<UnityEngine.UI.Text>());
        return soldier;
    }

    /// <summary>
    /// Gems come from whichever SaveData woke last, since Instance is overwritten on each Awake.
    /// </summary>
    public override string ToString() => $"gems {SaveData.Instance.Gems}, VIP {PlayerPrefs.GetInt("VIP")}, sandbox lock {menu.sandBoxLock.activeSelf}, "
        + $"prices {soldiers[0].priceText.text}/{soldiers[1].priceText.text}, add spawn {spawner.addbutton1.activeSelf}, spawn limit {spawner.spawnLimit}, "
        + $"add coin {spawner.addbutton2.activeSelf}, coins {spawner.coins}, VIP buttons {menu.vipButton.activeSelf}/{selection.vipButton.activeSelf}/{spawner.vipButton.activeSelf}";
}
