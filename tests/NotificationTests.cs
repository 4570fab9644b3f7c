using System;
using Xunit;

// notifications: a local reminder scheduled from a notification template through the Android
// notification service (what the game registers there), cancelled one by one or all at once;
// the notification managers run only while the service allows local notifications.
[Collection("game")]
public class NotificationTests : IDisposable
{
    const string Template = "notification_test_reminder";
    readonly object m_before;

    public NotificationTests()
    {
        JobGame.Boot();
        m_before = model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService));
        model.component.notification.NotificationComponent template = new model.component.notification.NotificationComponent();
        model.entity.ModelEntity entity = new model.entity.ModelEntity(Template, null, Template);
        template.setTemplateData(entity, new haxe.root.Array<object>(new object[0]));
        entity.addComponent(template);
        template.title = 1;
        template.subTitle = 2;
        model.entity.ModelEntity.s_singletons.set(Template, entity);
        EtceteraAndroid.notifications.Clear();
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

        model.Result first = service.scheduleNotification(3600, Template, args);
        model.Result second = service.scheduleNotification(60, Template, args);
        int firstID = haxe.lang.Runtime.toInt(first.@params[0]), secondID = haxe.lang.Runtime.toInt(second.@params[0]);
        Assert.NotEqual(firstID, secondID);
        EtceteraAndroid.Notification shown = EtceteraAndroid.notifications[firstID];
        Assert.Equal(3600, shown.secondsFromNow);
        Assert.Equal(utils.LocaleUtils.translate(1, args), shown.title);
        Assert.Equal(utils.LocaleUtils.translate(2, args), shown.subtitle);
        Assert.Equal(2, service.getNotifications().length);

        service.cancelNotification(firstID);
        Assert.False(EtceteraAndroid.notifications.ContainsKey(firstID));
        Assert.True(EtceteraAndroid.notifications.ContainsKey(secondID));
        Assert.Equal(0, service.scheduleNotification(60, "no_such_notification", args).index);

        service.clearAllNotifications();
        Assert.Empty(EtceteraAndroid.notifications);
        Assert.Equal(0, service.getNotifications().length);
    }

    [Fact]
    public void ManagersFollowTheServiceAndStartOnce()
    {
        model.service.ServiceLocator.registerService(typeof(model.service.INotificationService), new model.service.DefaultNotificationService());
        Assert.False(notification.LocalNotificationManager.enabled());
        Assert.Equal(-1, haxe.lang.Runtime.toInt(((model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService))).scheduleNotification(60, Template, null).@params[0]));
        model.service.ServiceLocator.registerService(typeof(model.service.INotificationService), new model.service.GoogleNotificationService());
        Assert.True(notification.LocalNotificationManager.enabled());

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
}
