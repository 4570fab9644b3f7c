/*
 * Checks local notifications through the service registered under INotificationService and the
 * device's notification table: a template entity gives title and text, scheduling puts a
 * notification on the device keyed by its id, and cancelling takes it off. The constructor keeps
 * the service registered before, adds the test template and empties the device table. Dispose
 * resets the notification managers and puts all three back. The last test drives the managers
 * through game events inside a WorldGame and reads each delay off the device.
 */
using System;
using Xunit;

// notifications: a local reminder scheduled from a notification template through the Android
// notification service (what the game registers there), cancelled one by one or all at once;
// the notification managers run only while the service allows local notifications.
[Collection("game")]
public class NotificationTests : IDisposable
{
    const string Template = "notification_test_reminder";
    /// <summary>
    /// Service registered before the test, put back in Dispose since the tests register their own.
    /// </summary>
    readonly object m_before;

    public NotificationTests()
    {
        JobGame.Boot();
        m_before = model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService));
        NotificationTemplate(Template);
        EtceteraAndroid.notifications.Clear();
    }

    // A notification template, held as the game holds its templates' singletons: its title and
    // text are the locale ids 1 and 2.
    static void NotificationTemplate(string id)
    {
        // The component is bound to its entity and added before title and subTitle are set; the
        // entity then goes into s_singletons under the id, so scheduling can name the template.
        model.component.notification.NotificationComponent template = new model.component.notification.NotificationComponent();
        model.entity.ModelEntity entity = new model.entity.ModelEntity(id, null, id);
        template.setTemplateData(entity, new haxe.root.Array<object>(new object[0]));
        entity.addComponent(template);
        template.title = 1;
        template.subTitle = 2;
        model.entity.ModelEntity.s_singletons.set(id, entity);
    }

    public void Dispose()
    {
        notification.LocalNotificationManager.reset();
        model.entity.ModelEntity.s_singletons.remove(Template);
        model.service.ServiceLocator.registerService(typeof(model.service.INotificationService), m_before);
        EtceteraAndroid.notifications.Clear();
    }

    [Fact]
    public void ReminderIsScheduledFromItsTemplateAndCancelled()
    {
        model.service.GoogleNotificationService service = new model.service.GoogleNotificationService();
        model.service.ServiceLocator.registerService(typeof(model.service.INotificationService), service);
        haxe.root.Array<object> args = new haxe.root.Array<object>(new object[] { "Raid" });

        // Two schedules from the same template and arguments get different ids, each returned as
        // the first parameter of its result.
        model.Result first = service.scheduleNotification(3600, Template, args);
        model.Result second = service.scheduleNotification(60, Template, args);
        int firstID = haxe.lang.Runtime.toInt(first.@params[0]), secondID = haxe.lang.Runtime.toInt(second.@params[0]);
        Assert.NotEqual(firstID, secondID);
        EtceteraAndroid.Notification shown = EtceteraAndroid.notifications[firstID];
        // The 3600 seconds reach the device unchanged; title and text are locale ids 1 and 2
        // translated with the same arguments.
        Assert.Equal(3600, shown.secondsFromNow);
        Assert.Equal(utils.LocaleUtils.translate(1, args), shown.title);
        Assert.Equal(utils.LocaleUtils.translate(2, args), shown.subtitle);
        // The service keeps its own list of what it scheduled, two here.
        Assert.Equal(2, service.getNotifications().length);

        // Cancelling by id removes only that notification; a template id with no singleton is
        // refused with index 0.
        service.cancelNotification(firstID);
        Assert.False(EtceteraAndroid.notifications.ContainsKey(firstID));
        Assert.True(EtceteraAndroid.notifications.ContainsKey(secondID));
        Assert.Equal(0, service.scheduleNotification(60, "no_such_notification", args).index);

        // Clearing empties both the device table and the service's list.
        service.clearAllNotifications();
        Assert.Empty(EtceteraAndroid.notifications);
        Assert.Equal(0, service.getNotifications().length);
    }

    [Fact]
    public void ManagersFollowTheServiceAndStartOnce()
    {
        model.service.ServiceLocator.registerService(typeof(model.service.INotificationService), new model.service.DefaultNotificationService());
        // DefaultNotificationService turns the managers off and schedules nothing, answering -1 as
        // the id; GoogleNotificationService turns them on.
        Assert.False(notification.LocalNotificationManager.enabled());
        Assert.Equal(-1, haxe.lang.Runtime.toInt(((model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService))).scheduleNotification(60, Template, null).@params[0]));
        model.service.ServiceLocator.registerService(typeof(model.service.INotificationService), new model.service.GoogleNotificationService());
        Assert.True(notification.LocalNotificationManager.enabled());

        // From a reset state, two inits leave the managers initialized; two resets leave them off
        // and add only one to the count.
        notification.LocalNotificationManager.reset();
        int resets = notification.LocalNotificationManager.resetCount;
        notification.LocalNotificationManager.init();
        notification.LocalNotificationManager.init();
        Assert.True(notification.LocalNotificationManager.m_isInitialized);
        notification.LocalNotificationManager.reset();
        notification.LocalNotificationManager.reset();
        Assert.False(notification.LocalNotificationManager.m_isInitialized);
        Assert.Equal(resets + 1, notification.LocalNotificationManager.resetCount);
    }

    // The delay of the device's notification of that id.
    static long OnDevice(int id)
    {
        // Fails with the id named when nothing of that id is on the device.
        Assert.True(EtceteraAndroid.notifications.ContainsKey(id), "notification " + id + " is not on the device");
        return EtceteraAndroid.notifications[id].secondsFromNow;
    }

    // The managers that the start begins (LocalNotificationManager.init, after the handshake's
    // services) schedule through the game's own events: a unit the server reports tired is
    // reminded of when it is healed, a unit's upgrade and a skill's research when they are done.
    [Fact]
    public void ManagersScheduleForAHealAnUpgradeAndAResearch()
    {
        // Reset first so no manager state from an earlier test remains.
        notification.LocalNotificationManager.reset();
        using (new WorldGame())
        {
            // Templates for the three reminders, under the ids the managers use; the device table
            // is emptied afterwards so only this test's reminders are read.
            NotificationTemplate("notification_unit_healed");
            NotificationTemplate("notification_unit_upgraded");
            NotificationTemplate("notification_skill_researched");
            EtceteraAndroid.notifications.Clear();
            model.component.unit.UnitComponent unit;
            model.entity.ModelEntity survivor = WorldGame.Unit("unit_1", 5, out unit, WorldGame.Level(30, "store_level_2"));
            unit.staminaRegenTime = 10;
            WorldGame.Player(survivor);
            // Rations count as currency in the inventory; 120 are put there before the upgrade and
            // research below are started.
            WorldGame.Value<model.entity.ModelEntity>(WorldGame.Await(f => model.system.InventorySystem.getInstance().addItem(WorldGame.Rations(), new haxe.lang.Null<int>(120, true), model.system.InventoryOwner.Player, f)));

            // Five stamina points short, ten minutes each.
            Assert.Equal(1, model.system.UnitSystem.getInstance().unitUpdatedFromServer("unit_1", model.system.@event.UnitUpdateType.StaminaUpdated(-1, 0, utils.DateUtils.now())).index);
            // Five points at ten minutes is 50 minutes, 3000 seconds; the range allows ten seconds
            // to pass before the device is read.
            Assert.InRange(OnDevice((int)haxe.lang.Runtime.getField_f(notification.UnitHealNotificationManager.m_healNotif, "id", 23515, true)), 2990, 3000);
            // At a login it is scheduled from the inventory's time of all units healed.
            notification.UnitHealNotificationManager.m_healNotif = null;
            // With the held notification cleared, setHealNotification schedules again and lands on
            // the same delay.
            Assert.Equal(1, notification.UnitHealNotificationManager.setHealNotification().index);
            Assert.InRange(OnDevice((int)haxe.lang.Runtime.getField_f(notification.UnitHealNotificationManager.m_healNotif, "id", 23515, true)), 2990, 3000);

            // Its next level, thirty minutes in the upgrade slot.
            WorldGame.StoreEntry("store_level_2", 10);
            WorldGame.Value<model.Nothing>(WorldGame.Await(f => model.system.UnitAdvancementSystem.getInstance().levelStart(0, "unit_1", "store_level_2", f)));
            // Thirty minutes is 1800 seconds; the upgrade manager holds the notification's id per
            // unit.
            Assert.InRange(OnDevice(notification.UnitUpgradeNotificationManager.m_unitUpgradeNotifications.get("unit_1").value), 1790, 1800);

            // A skill of the player's side, an hour's research to its first level.
            model.entity.ModelEntity player = WorldGame.Value<model.entity.ModelEntity>(WorldGame.Session.getPlayer());
            // The player gets a skills component listing skill_airstrike as a human skill with an
            // empty progression; the skill's template, with no unlock requirements and one level
            // entry, is stored as a singleton.
            model.component.player.PlayerSkillsComponent skills = new model.component.player.PlayerSkillsComponent();
            skills.setTemplateData(player, new haxe.root.Array<object>(new object[0]));
            skills.humanSkills = new haxe.root.Array<object>(new object[] { "skill_airstrike" });
            skills.m_skillsProgression.set("skill_airstrike", new model.component.player.SkillProgression());
            player.addComponent(skills);
            model.component.skill.SkillComponent skill = new model.component.skill.SkillComponent();
            skill.unlockRequirements = new haxe.root.Array<object>(new object[0]);
            model.component.skill.SkillAdvancementComponent advancement = new model.component.skill.SkillAdvancementComponent();
            advancement.levelEntries = new haxe.root.Array<object>(new object[] { new model.component.skill.SkillLevelEntry(new model.component.skill.SkillUpgradeInfo(40, 41, null, "store_skill_1", 60, null), 0, null, null) });
            model.entity.ModelEntity.s_singletons.set("skill_airstrike", WorldGame.Entity("skill_airstrike", "skill_airstrike", skill, advancement));
            WorldGame.StoreEntry("store_skill_1", 10);
            // SkillSystem is made here if nothing has made it yet.
            WorldGame.Value<model.Nothing>(WorldGame.Await(f => (model.system.SkillSystem.m_instance ?? (model.system.SkillSystem.m_instance = new model.system.SkillSystem())).startResearch("skill_airstrike", f)));
            // An hour is 3600 seconds, read through the id the research manager keeps per skill.
            Assert.InRange(OnDevice(notification.SkillResearchNotificationManager.m_skillResearchNotifications.get("skill_airstrike").value), 3590, 3600);
        }
    }
}
