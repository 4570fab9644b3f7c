using Xunit;

// Unit management and unit info, through the start: a new player opens the screen of all its units
// as the team tab's button does: the first unit's detail; trading in a unit of the team is refused
// by the game (a notice); room for five more units is bought with cash, which the game server keeps
// too (it would send the player back otherwise); a unit's info pane, as a unit card opens it. A
// new player of the zombie faction starts with the zombie deck.
[Collection("game")]
public class UnitStartTests
{
    internal const string Anchor = "UIRoot(Clone)/Camera/Anchor/";
    const string Units = Anchor + "layout_UnitManagement(Clone)/";
    const string Notice = Anchor + "layout_notification(Clone)/messageGroup/";

    // Where the game's screens report an error (ErrorGameMode.onResult), as their callers give it.
    internal static readonly haxe.lang.Function OnResult = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);

    internal static model.component.unit.UnitComponent UnitComponent(model.entity.ModelEntity unit)
    {
        return unit.getComponent<model.component.unit.UnitComponent>(typeof(model.component.unit.UnitComponent));
    }

    internal static haxe.root.Array<object> HeldUnits()
    {
        model.Result units = model.system.InventorySystem.getInstance().getItemsByType(model.system.InventoryType.Unit, model.system.InventoryOwner.Player);
        Assert.Equal(1, units.index);
        return (haxe.root.Array<object>)units.@params[0];
    }

    // Frames until the client has no request to send or waiting for its answer, and the answer's
    // events have been handled.
    internal static void Settled()
    {
        model.network.Server server = (model.network.Server)model.network.ServerDispatcher.get_instance().m_server;
        StartedGame.FramesUntil(() => server.m_pendingRequests.length == 0 && !server.m_activeRequest, "server answers");
        for (int i = 0; i < 10; i++) UnityEngine.StandIn.Step(1f / 30f);
    }

    static int UnitRoom()
    {
        model.Result room = model.system.InventorySystem.getInstance().getSoftLimitByType(model.system.InventoryType.Unit, model.system.InventoryOwner.Player);
        Assert.Equal(1, room.index);
        return haxe.lang.Runtime.toInt(room.@params[0]);
    }

    [Fact]
    public void AllUnitsShowTheirDetailAndInfoAndMoreRoomIsBought()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Keeper");
            ngui.PopupManager.get_instance().showModal(new ngui.UnitManagement(ngui.UnitManagementState.Default), default(haxe.lang.Null<bool>), OnResult);
            Assert.Equal("item_unit_h_firefighter_name", StartedGame.Text(Units + "UnitManagementGroup/unitDetail/unitNameGroup/unitNameField"));
            Assert.Equal("item_unit_h_firefighter_description", StartedGame.Text(Units + "UnitManagementGroup/unitDetail/descriptionField"));

            StartedGame.Tap(Units + "UnitManagementGroup/unitDetail/btnProgress");
            Assert.Equal("unit_management_consume_fail_team", StartedGame.Text(Notice + "labelMessage"));
            StartedGame.Tap(Notice + "btnConfirm");
            Assert.Equal(4, HeldUnits().length);

            StartedGame.Tap(Units + "unitList/unitsGroup/btnUnitCard20/buySlotsGroup/btnBuy");
            Assert.Equal("unit_management_increase_size_message", StartedGame.Text(Notice + "labelMessage"));
            StartedGame.Tap(Notice + "btnConfirm");
            StartedGame.FramesUntil(() => UnitRoom() == 25, "room for 25 units");
            Settled();
            Assert.Equal(25, UnitRoom());
            Assert.Equal("25/25", StartedGame.Text(Units + "unitList/unitsGroup/btnUnitCard24/emptySlotGroup/unitCountField"));

            ngui.tip.TipInfoPane.showForUnit("item_unit_h_gunfighter", false, new haxe.lang.Null<bool>(false, true), null, OnResult);
            Assert.Equal("item_unit_h_gunfighter_name", StartedGame.Text(Anchor + "layout_unitInfo(Clone)/unitInfo/unitNameField"));
            StartedGame.Tap(Anchor + "layout_unitInfo(Clone)/unitInfo/btnOK");
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(Anchor + "layout_unitInfo(Clone)") == null, "info pane closed");
        }
    }

    [Fact]
    public void AZombiePlayerStartsWithTheZombieDeck()
    {
        using (StartedGame game = new StartedGame())
        {
            StartedGame.Tap("btnJoinInfected");
            StartedGame.Type("textEntryUsername", "Zed" + System.Guid.NewGuid().ToString("N").Substring(0, 6));
            StartedGame.Tap("btnSubmit");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.WorldMapGameMode)) && HeldUnits().length > 0, "zombie player");
            haxe.root.Array<object> units = HeldUnits();
            System.Collections.Generic.List<string> deck = new System.Collections.Generic.List<string>();
            for (int i = 0; i < units.length; i++) deck.Add(((model.entity.ModelEntity)units[i]).templateID);
            deck.Sort(System.StringComparer.Ordinal);
            Assert.Equal(new[] { "item_unit_z_runner", "item_unit_z_runner", "item_unit_z_spitter", "item_unit_z_spitter" }, deck);
        }
    }
}
