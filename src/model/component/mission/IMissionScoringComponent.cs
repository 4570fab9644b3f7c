/*
 * Mission scoring contract: getScores and getMinimumScore query results, while onMissionStart
 * (given maxVictoryPoints), onMissionEnd, onMissionPlacedUnit and onMissionHitpointsEvent each
 * return a model.Result.
 */
namespace model.component.mission
{
    public interface IMissionScoringComponent : haxe.lang.IHxObject
    {
        model.component.mission.MissionScore getScores();

        int getMinimumScore();

        model.Result onMissionStart(int maxVictoryPoints);

        model.Result onMissionEnd();

        model.Result onMissionPlacedUnit(model.component.unit.UnitComponent unit, model.entity.ModelEntity worldUnit);

        model.Result onMissionHitpointsEvent(model.entity.ModelEntity source, model.component.ai.HitpointsEvent @event);
    }
}
