// The game server stand-in's borrow answers (see GameServer.cs): a guild member asks its guild for
// units, another member lends one. The state is the game's own: each player kept here holds it in
// its PlayerBorrowUnitComponent (the open request, its times, the units borrowed) and each lent
// unit its UnitComponent.lastLendTime; the request is posted to the guild's chat channel
// (model.chat.BorrowRequestMessageData), where members find it. What a lend changes for the
// borrower waits for the borrower's next request (Guild.cs).
using System;
using System.Collections.Generic;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        // The borrow state of a player's entity.
        static model.component.player.PlayerBorrowUnitComponent BorrowOf(model.entity.ModelEntity player)
        {
            return ComponentOf<model.component.player.PlayerBorrowUnitComponent>(player);
        }

        // The request times as the client keeps them (BorrowSetLastRequestTime).
        static object BorrowTimes(model.component.player.PlayerBorrowUnitComponent borrow)
        {
            return ServerEvent("BorrowSetLastRequestTime", borrow.timeAtLastBorrowRequest, borrow.timeAtLastRequestBump);
        }

        // The units a player may borrow now (BorrowableUnits), expired ones dropped.
        static object Borrowables(model.component.player.PlayerBorrowUnitComponent borrow)
        {
            borrow.cullExpiredBorrowables();
            return ServerEvent("BorrowableUnits", borrow.borrowableUnits.copy(), borrow.borrowsSinceRequest);
        }

        // The player's open request, posted to its guild's chat channel now.
        void PostBorrowRequest(GamePlayer gp, model.component.player.PlayerComponent pc, model.component.player.PlayerBorrowUnitComponent borrow)
        {
            PostGuildChat(pc.guildID, new model.chat.BorrowRequestMessageData(gp.PlayerID, gp.Name, borrow.lastRequestMessage, borrow.requestID,
                new haxe.lang.Null<double>(Now(), true)));
        }

        // The borrow requests of the account's player, by BorrowSystem's rules (see each case).
        void HandleBorrowRequest(PlayerRecord p, haxe.lang.ParamEnum e, List<object> events)
        {
            GamePlayer gp = CurrentPlayer(p);
            model.entity.ModelEntity player = gp == null ? null : gp.Entity as model.entity.ModelEntity;
            model.component.player.PlayerComponent pc = ComponentOf<model.component.player.PlayerComponent>(player);
            model.component.player.PlayerBorrowUnitComponent borrow = BorrowOf(player);
            if (pc == null || borrow == null) return;
            double now = utils.DateUtils.now();
            switch (haxe.root.Type.enumConstructor(e))
            {
                case "BorrowRequestUnits":
                    // A request of a guild member whose last one has run its time
                    // (requestCooldownMins) and who has a free slot (of 3) is posted to the guild
                    // with its message (the first 80 characters kept); the player's request times
                    // are sent back in any case.
                    if (pc.guildID == null)
                    {
                        events.Add(ServerEvent("BorrowRequestResults", model.system.BorrowRequestResult.NotInGuild));
                        break;
                    }
                    borrow.cullExpiredBorrowables();
                    if (borrow.getTimeUntilNextRequest() <= 0 && borrow.getNumEmptyBorrowableSlots() > 0)
                    {
                        string message = e.@params[0] == null ? null : haxe.lang.Runtime.toString(e.@params[0]);
                        borrow.requestID = NewID("borrow-request");
                        borrow.timeAtLastBorrowRequest = now;
                        borrow.timeAtLastRequestBump = 0;
                        borrow.borrowsSinceRequest = 0;
                        borrow.lastRequestMessage = message == null ? null : haxe.lang.StringExt.substr(message, 0, new haxe.lang.Null<int>(80, true));
                        PostBorrowRequest(gp, pc, borrow);
                        events.Add(ServerEvent("BorrowRequestResults", model.system.BorrowRequestResult.RequestSuccess(borrow.requestID)));
                    }
                    events.Add(BorrowTimes(borrow));
                    break;
                case "BorrowRequestBump":
                    // An open request that has had nothing lent yet is posted again once its bump
                    // time (requestBumpMins) has passed.
                    if (pc.guildID == null) events.Add(ServerEvent("BorrowBumpResults", model.system.BorrowBumpResult.NotInGuild));
                    else if (borrow.getTimeUntilNextRequest() <= 0) events.Add(ServerEvent("BorrowBumpResults", model.system.BorrowBumpResult.NoOpenRequest));
                    else if (borrow.borrowsSinceRequest > 0) events.Add(ServerEvent("BorrowBumpResults", model.system.BorrowBumpResult.HasBorrowedUnits));
                    else if (borrow.getTimeUntilNextBump() <= 0)
                    {
                        borrow.timeAtLastRequestBump = now;
                        PostBorrowRequest(gp, pc, borrow);
                        events.Add(ServerEvent("BorrowBumpResults", model.system.BorrowBumpResult.BumpSuccess));
                    }
                    events.Add(BorrowTimes(borrow));
                    break;
                case "BorrowGetBorrowables":
                    events.Add(Borrowables(borrow));
                    break;
                case "BorrowRemoveBorrowable":
                {
                    string id = haxe.lang.Runtime.toString(e.@params[0]);
                    for (int i = borrow.borrowableUnits.length - 1; i >= 0; i--)
                        if (((model.component.player.BorrowableUnit)borrow.borrowableUnits[i]).id == id) borrow.borrowableUnits.splice(i, 1);
                    break;
                }
                case "BorrowLend":
                    events.Add(ServerEvent("BorrowLendResults", Lend(gp, player, haxe.lang.Runtime.toString(e.@params[0]), haxe.lang.Runtime.toString(e.@params[1]), haxe.lang.Runtime.toString(e.@params[2]))));
                    break;
            }
        }

        // BorrowLend(borrowerPID, unitIID, requestID): the lender and the borrower must be in one
        // guild, the borrower's request must be the open one (within requestCooldownMins) with a
        // free slot and fewer than three units lent to it; the lender's unit must be its own and
        // not lent within unitLendCooldownMins, and the lender must not have lent to this request
        // already. Then the borrower may borrow the unit (a BorrowableUnit of the lender's name,
        // the unit's template, level and perks, sent with the borrower's next answer), the unit
        // and the lender keep the time of the lend, and the lend succeeds (LendSuccess).
        model.system.BorrowLendResult Lend(GamePlayer gp, model.entity.ModelEntity lender, string borrowerPID, string unitIID, string requestID)
        {
            model.component.player.PlayerComponent lenderPC = ComponentOf<model.component.player.PlayerComponent>(lender);
            model.component.player.PlayerBorrowUnitComponent lenderBorrow = BorrowOf(lender);
            if (lenderPC.guildID == null) return model.system.BorrowLendResult.LenderNotInGuild;
            PlayerRecord owner;
            GamePlayer borrower = borrowerPID != null && m_accountsByPlayerID.TryGetValue(borrowerPID, out owner) ? owner.Players.Find(x => x.PlayerID == borrowerPID) : null;
            model.entity.ModelEntity borrowerEntity = borrower == null ? null : borrower.Entity as model.entity.ModelEntity;
            model.component.player.PlayerComponent borrowerPC = ComponentOf<model.component.player.PlayerComponent>(borrowerEntity);
            if (borrowerPC == null || borrowerPC.guildID != lenderPC.guildID) return model.system.BorrowLendResult.BorrowerNotInGuild;
            model.component.player.PlayerBorrowUnitComponent borrow = BorrowOf(borrowerEntity);
            borrow.cullExpiredBorrowables();
            if (borrow.requestID != requestID || borrow.getTimeUntilNextRequest() <= 0) return model.system.BorrowLendResult.BorrowerRequestEnded;
            if (borrow.getNumEmptyBorrowableSlots() <= 0 || borrow.getNumBorrowsRemaining() <= 0) return model.system.BorrowLendResult.BorrowerQueueFull;
            model.component.unit.UnitComponent u = UnitOf(lender, unitIID);
            model.entity.ModelEntity unit = u == null ? null : u.entity;
            double now = utils.DateUtils.now();
            haxe.lang.Null<double> lentToRequest = lenderBorrow.timeAtLastLend.@get(borrowerPID);
            if (u == null || (u.lastLendTime > 0 && now - u.lastLendTime < lenderBorrow.unitLendCooldownMins * 60000)
                || (lentToRequest.hasValue && lentToRequest.@value >= borrow.timeAtLastBorrowRequest)) return model.system.BorrowLendResult.LenderAlreadyLent;
            model.component.unitadvancement.UnitAdvancementComponent advancement = ComponentOf<model.component.unitadvancement.UnitAdvancementComponent>(unit);
            borrow.addBorrowedUnit(new model.component.player.BorrowableUnit(model.component.player.BorrowableUnitType.Borrowed(gp.PlayerID, unitIID, now), gp.Name,
                unit.templateID, advancement == null ? 1 : advancement.getLevel(), advancement == null ? new haxe.root.Array<object>(new object[0]) : advancement.getSelectedPerks(),
                requestID, default(haxe.lang.Null<bool>)));
            u.lastLendTime = now;
            lenderBorrow.setTimeAtLastLend(borrowerPID, now);
            AddPendingEvent(borrowerPID, Borrowables(borrow));
            return model.system.BorrowLendResult.LendSuccess(unitIID, borrowerPID, now);
        }
    }
}
