using System;
using Xunit;

// store, through the start: a new (human) player buys rations with its starting cash at the HUD's
// rations button: the store lists the exchange entry, the purchase is confirmed, the game server
// takes the cash and the rations come in. Then the error paths the store rests on: not enough
// cash for supplies brings up the prompt for the missing currency instead of the confirmation; it
// sends the player to the cash store, whose real-money purchase the billing stand-in cancels, and
// nothing is bought; closed, the prompt tells its caller that nothing was bought. A pack's info
// lists the units it may give, each on its card.
[Collection("game")]
public class StoreJobTests
{
    const string Anchor = "UIRoot(Clone)/Camera/Anchor/";
    const string Hud = Anchor + "layout_MetagameHUD(Clone)/topBar/";
    const string Store = Anchor + "layout_Store(Clone)/";

    internal static int Held(string currency)
    {
        model.Result held = model.system.InventorySystem.getInstance().getAmountByTemplateID(currency, model.system.InventoryOwner.Player);
        Assert.Equal(1, held.index);
        return haxe.lang.Runtime.toInt(held.@params[0]);
    }

    // The active object whose path ends with that path (two stores can be open, one on the other).
    static UnityEngine.GameObject Active(string path)
    {
        UnityEngine.GameObject found = null;
        StartedGame.FramesUntil(() =>
        {
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(UnityEngine.Transform)))
            {
                UnityEngine.GameObject go = ((UnityEngine.Transform)o).gameObject;
                string full = go.name;
                for (UnityEngine.Transform t = go.transform.parent; t != null; t = t.parent) full = t.gameObject.name + "/" + full;
                if (go.activeInHierarchy && full.EndsWith(path, StringComparison.Ordinal)) found = go;
            }
            return found != null;
        }, path);
        return found;
    }

    [Fact]
    public void CashBuysRationsAtTheStore()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Buyer");
            Assert.Equal(50, Held("item_currency_cash"));

            StartedGame.Tap(Hud + "currencyDisplay1/btn_buy1");
            Assert.Equal("store_exchange_h_rations_name", StartedGame.Text(Store + "currency5Group/list/btn_storeCurrency/itemNameField"));
            Assert.Equal("10", StartedGame.Text(Store + "currency5Group/list/btn_storeCurrency/btnBuy/costField"));
            StartedGame.Tap(Store + "currency5Group/list/btn_storeCurrency/btnBuy");
            StartedGame.Tap(Anchor + "layout_StoreSummary(Clone)/btnBuy");

            StartedGame.FramesUntil(() => Held("item_currency_human_rations") == 100, "rations bought");
            Assert.Equal(40, Held("item_currency_cash"));
            StartedGame.FramesUntil(() => StartedGame.Text(Hud + "currencyDisplay1/rootGroup/currencyGroup/currencyField") == "100", "rations on the HUD");
        }
    }

    [Fact]
    public void NotEnoughCashPromptsForCashWhoseRealMoneyPurchaseIsCancelled()
    {
        using (StartedGame game = new StartedGame())
        {
            GoogleIAB.testReset();
            game.NewPlayer("Short");

            StartedGame.Tap(Hud + "currencyDisplay2/btn_buy1");
            Assert.Equal("100", StartedGame.Text(Store + "currency5Group/list/btn_storeCurrency/btnBuy/costField"));
            StartedGame.Tap(Store + "currency5Group/list/btn_storeCurrency/btnBuy");
            Assert.Equal("currency_prompt_title_c3", StartedGame.Text(Anchor + "layout_BuyCurrency(Clone)/titleField"));
            Assert.Null(UnityEngine.GameObject.Find(Anchor + "layout_StoreSummary(Clone)"));

            StartedGame.Tap(Anchor + "layout_BuyCurrency(Clone)/c3Group/btnStore");
            Assert.Equal("store_cash_1_name", Active("currency3Group/currency1/itemNameField").GetComponent<UILabel>().text);
            Assert.True(UICamera.StandInTap(Active("currency3Group/currency1/btnBuy")));
            StartedGame.FramesUntil(() => GoogleIAB.lastPurchase != null, "purchase at the store");
            Assert.Equal("com.example.cash_1", GoogleIAB.lastPurchase);
            for (int i = 0; i < 30; i++) UnityEngine.StandIn.Step(1f / 30f);

            Assert.Equal(50, Held("item_currency_cash"));
            Assert.Equal(0, Held("item_currency_human_supplies"));
            Assert.NotNull(Active("currency3Group/currency1/btnBuy"));
            GoogleIAB.testReset();
        }
    }

    [Fact]
    public void AClosedCashPromptTellsItsCallerNothingWasBought()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Closer");
            JobGame.Answer answer = new JobGame.Answer();
            ngui.CurrencyPrompt.checkCanAfford(new haxe.root.Array<object>(new object[] { new haxe.lang.DynamicObject(new int[] { 355793644 }, new object[] { "store_exchange_h_supplies" }, new int[] { 1331084153, 1829661742 }, new double[] { 1, 1 }) }), answer);
            StartedGame.Tap(Anchor + "layout_BuyCurrency(Clone)/btnClose");
            StartedGame.FramesUntil(() => answer.Given, "the prompt's answer");
            model.Result result = (model.Result)answer.Value;
            Assert.Equal(1, result.index);
            Assert.False(haxe.lang.Runtime.toBool(result.@params[0]));
        }
    }

    [Fact]
    public void PackInfoShowsThePacksUnitsOnCards()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Looker");
            ngui.store.PackInfo.show("item_pack_basic");
            string row = Anchor + "layout_PackInfo(Clone)/unitGroup/unitEntry1/unitGroup/";
            Assert.Equal("item_unit_h_firefighter_name", StartedGame.Text(row + "unit1/btn_unitCardGroup/unitGroup/unitNameField"));
            Assert.Equal("item_unit_h_gunfighter_name", StartedGame.Text(row + "unit2/btn_unitCardGroup/unitGroup/unitNameField"));
        }
    }
}
