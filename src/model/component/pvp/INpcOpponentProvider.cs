namespace model.component.pvp
{
    /// <summary>
    /// Chooses an NPC opponent of a faction for a player with the given arena points.
    /// </summary>
    public interface INpcOpponentProvider : haxe.lang.IHxObject
    {
        model.component.pvp.NpcOpponent findNPCOpponent(model.Faction faction, int arenaPoints);
    }
}
