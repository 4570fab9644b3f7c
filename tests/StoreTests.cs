/*
 * Exercises buying a store pack end to end. StoreSystem.buy goes through a GooglePurchaseService
 * fed with product details by GoogleIAB's test hooks, a completed purchase queues a VerifyReceipt
 * request on the server, and completeTransaction consumes the order. The constructor registers the
 * pack as a template singleton, puts a player in the session, saves the services the tests replace
 * and sets the public key property. Dispose undoes each of these and resets GoogleIAB and the
 * StoreSystem, so tests sharing the game collection start from the same state.
 */
using System;
using Xunit;

// store: an in-app pack bought through StoreSystem.buy and the Android purchase service
// (GooglePurchaseService) over the store stand-in, which answers unpaid unless the test itself
// completes the next purchase; the receipt goes to the game server for checking and the
// transaction is consumed when the server confirms it.
[Collection("game")]
public class StoreTests : IDisposable
{
    const string Product = "com.example.pack_small";
    const string Pack = "test_pack_small";
    static readonly Type[] s_servicesSet = { typeof(model.service.purchase.IPurchaseService), typeof(model.service.INotificationService), typeof(model.service.tracking.ITrackingService) };
    /// <summary>
    /// Holds, index by index with s_servicesSet, the service registered before the test, which
    /// Dispose puts back.
    /// </summary>
    readonly object[] m_servicesBefore = new object[s_servicesSet.Length];
    readonly model.service.session.ISessionService m_session;

    static model.entity.ModelEntity Entity(string templateID, params model.component.ModelComponent[] components)
    {
        model.entity.ModelEntity e = new model.entity.ModelEntity(templateID, null, templateID);
        foreach (model.component.ModelComponent c in components)
        {
            c.setTemplateData(e, new haxe.root.Array<object>(new object[0]));
            e.addComponent(c);
        }
        // Both initialize and awaken must return index 1, the case these tests treat as success.
        Assert.Equal(1, e.initialize().index);
        Assert.Equal(1, e.awaken(false).index);
        return e;
    }

    // A pack entry of the store with the Google product ID, kept as the template singleton the
    // store looks it up by, and a player in the session for its (empty) requirements.
    public StoreTests()
    {
        JobGame.Boot();
        // Clearing GoogleIAB's test products and queued purchases at both setup and teardown keeps
        // one test's purchases out of the next.
        GoogleIAB.testReset();
        for (int i = 0; i < s_servicesSet.Length; i++) m_servicesBefore[i] = model.service.ServiceLocator.getService<object>(s_servicesSet[i]);
        m_session = (model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService));
        model.component.store.StoreComponent entry = new model.component.store.StoreComponent();
        entry.productIDs = new haxe.ds.StringMap<object>();
        entry.productIDs.set("Google", Product);
        entry.requirements = new haxe.root.Array<object>(new object[0]);
        entry.store = model.component.store.StoreType.Pack;
        model.entity.ModelEntity.s_singletons.set(Pack, Entity(Pack, entry));
        Assert.Equal(1, m_session.setPlayer(Entity("player", new model.component.player.PlayerComponent())).index);
        ((model.service.configuration.FileConfiguration)model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration)))
            .setProperty("GOOGLE_PLAY_PUBLIC_KEY", "test-public-key");
    }

    public void Dispose()
    {
        GoogleIAB.testReset();
        model.entity.ModelEntity.s_singletons.remove(Pack);
        m_session.reset();
        // Re-registers each saved service, so the purchase service GoogleStore registers does not
        // outlive the test.
        for (int i = 0; i < s_servicesSet.Length; i++) model.service.ServiceLocator.registerService(s_servicesSet[i], m_servicesBefore[i]);
        model.system.StoreSystem.reset();
    }

    // The purchase service the game registers on Android, with the store's product details loaded.
    static model.service.purchase.GooglePurchaseService GoogleStore()
    {
        // The price in micros is the displayed price times a million: 4.99 × 1,000,000 = 4990000.
        GoogleIAB.testAddProduct(new GoogleSkuInfo { productId = Product, price = "$4.99", priceAmountMicros = 4990000, priceCurrencyCode = "USD" });
        model.service.purchase.GooglePurchaseService service = new model.service.purchase.GooglePurchaseService();
        model.service.ServiceLocator.registerService(typeof(model.service.purchase.IPurchaseService), service);
        model.component.store.StoreIAPComponent iap = new model.component.store.StoreIAPComponent();
        // The Google product table maps the ID to itself before setProductIDs hands the table to
        // the service.
        iap.googleProducts.set(Product, Product);
        service.setProductIDs(iap);
        // Product details are not ready at once, so frames run until canPurchase reports the
        // product.
        JobGame.FramesUntil(() => service.canPurchase(Product), "product details from the store");
        return service;
    }

    static model.Result Buy()
    {
        // Created on first use and shared by later calls within the test.
        if (model.system.StoreSystem.m_instance == null) model.system.StoreSystem.m_instance = new model.system.StoreSystem();
        // No numeric or boolean options are passed, the store type is Google, and Wait returns
        // what buy hands to its callback.
        return (model.Result)JobGame.Wait(f => model.system.StoreSystem.m_instance.buy(Pack, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>),
            model.component.store.AppStoreType.Google, default(haxe.lang.Null<bool>), f), "answer to buy");
    }

    static haxe.root.Array<object> QueuedRequests()
    {
        return ((model.network.Server)model.network.ServerDispatcher.get_instance().m_server).m_pendingRequests;
    }

    [Fact]
    public void UnpaidPurchaseSendsNothingAndAPaidOneSendsItsReceiptThenIsConsumed()
    {
        model.service.purchase.GooglePurchaseService service = GoogleStore();
        Assert.Equal("$4.99", service.getCost(Product).@params[0]);
        // Counting the queue first lets the test show that the unpaid purchase adds no request.
        int queued = QueuedRequests().length;

        model.Result cancelled = Buy();
        // With no purchase completed, buy still answers with index 1, but its value is false and
        // no receipt is sent.
        Assert.Equal(1, cancelled.index);
        Assert.Equal(false, cancelled.@params[0]);
        Assert.Equal(queued, QueuedRequests().length);

        GoogleIAB.testCompleteNextPurchase(new GooglePurchase { orderId = "GPA.0001", productId = Product, originalJson = "{\"orderId\":\"GPA.0001\"}", signature = "c2ln" });
        model.Result bought = Buy();
        Assert.Equal(1, bought.index);
        Assert.Equal(true, bought.@params[0]);
        // The newest queued request must be the receipt check, carrying a Google receipt whose
        // first parameter is the purchase's originalJson.
        model.network.ServerRequest sent = (model.network.ServerRequest)QueuedRequests()[QueuedRequests().length - 1];
        Assert.Equal("VerifyReceipt", sent.getTag());
        model.service.purchase.StoreReceipt receipt = (model.service.purchase.StoreReceipt)sent.@params[0];
        Assert.Equal("Google", receipt.getTag());
        Assert.Equal("{\"orderId\":\"GPA.0001\"}", receipt.@params[0]);

        Assert.Equal(1, ((model.Result)JobGame.Wait(f => service.completeTransaction("GPA.0001", f), "consume")).index);
        // A second consume of the same order is refused with index 0, so a transaction is consumed
        // only once.
        Assert.Equal(0, ((model.Result)JobGame.Wait(f => service.completeTransaction("GPA.0001", f), "second consume")).index);
    }

    [Fact]
    public void PurchasesNeedAKnownProductAndAnEntryForTheStore()
    {
        model.service.purchase.GooglePurchaseService service = GoogleStore();
        model.Result unknown = (model.Result)JobGame.Wait(f => service.purchase("com.example.unknown", f), "purchase of an unknown product");
        // A product the store never listed can be neither bought nor priced.
        Assert.Equal(0, unknown.index);
        Assert.Equal(0, service.getCost("com.example.unknown").index);

        if (model.system.StoreSystem.m_instance == null) model.system.StoreSystem.m_instance = new model.system.StoreSystem();
        model.system.StoreSystem store = model.system.StoreSystem.m_instance;
        // The entry has only a Google product ID, so asking for Apple or for no store type is
        // refused, as is an entry ID with no singleton.
        Assert.Equal(0, store.canBuy(Pack, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), model.component.store.AppStoreType.Apple).index);
        Assert.Equal(0, store.canBuy(Pack, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), null).index);
        Assert.Equal(0, store.canBuy("no_such_entry", default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), model.component.store.AppStoreType.Google).index);

        // Off Android the game registers the default service, which sells nothing.
        haxe.root.MainObject.initializeServicesAfterHandshake();
        // With the default service the purchase is not refused outright: buy answers with index 1
        // and false.
        model.Result offAndroid = Buy();
        Assert.Equal(1, offAndroid.index);
        Assert.Equal(false, offAndroid.@params[0]);
    }
}
