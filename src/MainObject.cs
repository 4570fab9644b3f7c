namespace haxe.root
{
	/// <summary>
	/// The one script of the boot scene: Unity creates it on the root GameObject. Awake keeps that
	/// object over level loads, publishes the instance, registers the services that need no
	/// handshake (configuration, data and template stores, account, profanity) and the game
	/// server with ServerDispatcher. Start pushes the RootGameMode and goes to the initial mode.
	/// Each frame it runs the one-shot callbacks queued with addUpdateCallback, then the server
	/// and the game-mode stack. The services that read values the handshake's client config
	/// copies into the configuration (store key, push sender, tracking) are made by
	/// initializeServicesAfterHandshake.
	/// </summary>
	public class MainObject : global::UnityEngine.MonoBehaviour, global::continuation.Async
	{
		public MainObject()
		{
			this.m_updateCallbacks = new global::System.Collections.Generic.List<global::haxe.lang.Function>();
			this.m_fixedUpdateCallbacks = new global::System.Collections.Generic.List<global::haxe.lang.Function>();
			this.helpShift = null;
			this.helpshiftFAQEnabled = false;
			this.m_paused = false;
		}
		
		
		public static global::haxe.root.MainObject instance;
		
		/// <summary>
		/// The help-desk SDK, set up in Awake on the Android device the game ships for; elsewhere it
		/// stays null, and then openHelpshift answers false so its callers fall back to their own
		/// contact path.
		/// </summary>
		public global::Helpshift.HelpshiftSdk helpShift;
		
		public bool helpshiftFAQEnabled;
		
		public global::System.Collections.Generic.List<global::haxe.lang.Function> m_updateCallbacks;
		
		public global::System.Collections.Generic.List<global::haxe.lang.Function> m_fixedUpdateCallbacks;
		
		public bool m_paused;
		
		public virtual void Awake()
		{
			global::haxe.root.MainObject.instance = this;
			global::UnityEngine.Object.DontDestroyOnLoad(((global::UnityEngine.Object) (this.gameObject) ));
			global::model.service.ServiceLocator.registerService(typeof(global::model.service.configuration.IConfiguration), new global::model.service.configuration.FileConfiguration());
			global::model.service.ServiceLocator.registerService(typeof(global::model.db.IDataStore), new global::model.db.DataStore());
			global::model.service.ServiceLocator.registerService(typeof(global::model.tpl.ITemplateDataStore), new global::model.tpl.TemplateDataStore());
			global::model.service.ServiceLocator.registerService(typeof(global::model.service.account.IAccountService), new global::model.service.account.AccountService());
			global::model.service.ServiceLocator.registerService(typeof(global::model.service.session.ISessionService), new global::model.service.session.SessionService());
			global::model.service.ServiceLocator.registerService(typeof(global::model.service.chat.IChatService), new global::model.service.chat.ChatService());
			global::model.service.ServiceLocator.registerService(typeof(global::model.service.metadata.IMetadataService), new global::model.service.metadata.MetadataService());
			global::model.service.ServiceLocator.registerService(typeof(global::model.db.ILeaderboardService), new global::model.db.LeaderboardService());
			global::model.service.ServiceLocator.registerService(typeof(global::model.db.IMapSnapshotService), new global::model.db.MapSnapshotService());
			global::model.service.ServiceLocator.registerService(typeof(global::model.service.profanity.IProfanityService), new global::model.service.profanity.ProfanityService());
			global::model.service.ServiceLocator.registerService(typeof(global::model.service.translation.ITranslationService), new global::model.service.translation.TranslationService());
			global::model.service.ServiceLocator.registerService(typeof(global::model.service.tracking.ITrackingService), new global::model.service.tracking.TrackingService());
			global::model.network.ServerDispatcher.get_instance().registerServer(new global::model.network.Server());
			if (global::UnityEngine.Application.platform == global::UnityEngine.RuntimePlatform.Android)
			{
				this.helpShift = global::Helpshift.HelpshiftSdk.getInstance();
			}
			
		}
		
		
		/// <summary>
		/// The RootGameMode is loaded from the start, so pushMode enters it at once; the initial
		/// mode is then loaded on top of it.
		/// </summary>
		public virtual void Start()
		{
			if (global::controller.gamemode.GameModeController.s_instance == null)
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			global::controller.gamemode.GameModeController gameModeController = global::controller.gamemode.GameModeController.s_instance;
			gameModeController.pushMode(new global::controller.gamemode.RootGameMode(), null, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			global::controller.gamemode.RootGameMode.gotoInitial(null, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
		}
		
		
		/// <summary>
		/// Callbacks queued during this frame's callbacks run on the next frame.
		/// </summary>
		public virtual void Update()
		{
			double deltaTime = ((double) (global::UnityEngine.Time.deltaTime) );
			global::haxe.root.MainObject.runCallbacks(this.m_updateCallbacks);
			global::utils.ClientRequests.get_instance().update(deltaTime);
			global::model.network.ServerDispatcher.get_instance().onUpdate(deltaTime);
			if (global::controller.gamemode.GameModeController.s_instance != null)
			{
				global::controller.gamemode.GameModeController.s_instance.onUpdate(deltaTime);
			}
			
			if (global::ngui.HUDManager.s_instance != null)
			{
				global::ngui.HUDManager.s_instance.update(deltaTime);
			}
			
		}
		
		
		/// <summary>
		/// Inside FixedUpdate, Time.deltaTime is the fixed step.
		/// </summary>
		public virtual void FixedUpdate()
		{
			global::haxe.root.MainObject.runCallbacks(this.m_fixedUpdateCallbacks);
			if (global::controller.gamemode.GameModeController.s_instance != null)
			{
				global::controller.gamemode.GameModeController.s_instance.onFixedUpdate(((double) (global::UnityEngine.Time.deltaTime) ));
			}
			
		}
		
		
		public static void runCallbacks(global::System.Collections.Generic.List<global::haxe.lang.Function> callbacks)
		{
			if (callbacks.Count == 0)
			{
				return;
			}
			
			global::haxe.lang.Function[] due;
			lock (callbacks)
			{
				due = callbacks.ToArray();
				callbacks.Clear();
			}
			
			for (int i = 0; i < due.Length; i++)
			{
				due[i].__hx_invoke0_o();
			}
			
		}
		
		
		/// <summary>
		/// Runs f once, in the next frame's Update; workers' threads add theirs too.
		/// </summary>
		public virtual void addUpdateCallback(global::haxe.lang.Function f)
		{
			lock (this.m_updateCallbacks)
			{
				this.m_updateCallbacks.Add(f);
			}
		}
		
		
		/// <summary>
		/// Runs f once, in the next FixedUpdate.
		/// </summary>
		public virtual void addFixedUpdateCallback(global::haxe.lang.Function f)
		{
			this.m_fixedUpdateCallbacks.Add(f);
		}
		
		
		/// <summary>
		/// Called as the initial mode starts over: the server queue and the session are dropped,
		/// so nothing of the previous session is sent or read, and the notification managers stop
		/// until the services after the handshake start them again.
		/// </summary>
		public virtual void reset()
		{
			global::model.network.ServerDispatcher.get_instance().reset();
			object session = global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService));
			if (session != null)
			{
				((global::model.service.session.ISessionService) (session) ).reset();
			}
			
			global::notification.LocalNotificationManager.reset();
		}
		
		
		/// <summary>
		/// Services that read settings the handshake's client config brings: the store (its public
		/// key) and push notifications (the sender ID); tracking, registered in Awake, reads its settings
		/// when it first sends. The Google ones are for Android only.
		/// </summary>
		public static void initializeServicesAfterHandshake()
		{
			bool android = ( global::UnityEngine.Application.platform == global::UnityEngine.RuntimePlatform.Android );
			if (android)
			{
				global::model.service.ServiceLocator.registerService(typeof(global::model.service.purchase.IPurchaseService), new global::model.service.purchase.GooglePurchaseService());
				global::model.service.ServiceLocator.registerService(typeof(global::model.service.INotificationService), new global::model.service.GoogleNotificationService());
			}
			else
			{
				global::model.service.ServiceLocator.registerService(typeof(global::model.service.purchase.IPurchaseService), new global::model.service.purchase.DefaultPurchaseService());
				global::model.service.ServiceLocator.registerService(typeof(global::model.service.INotificationService), new global::model.service.DefaultNotificationService());
			}
			
			// The local notification managers start with the notification service; their init
			// clears what an earlier session left scheduled.
			global::notification.LocalNotificationManager.init();
			
			// The templates are loaded before the client config arrives, so the store's product
			// ids (the "in_app_purchases" singleton) are known here.
			global::model.Result iap = global::model.entity.ModelEntity.getSingletonComponent<object>("in_app_purchases", default(object), typeof(global::model.component.store.StoreIAPComponent));
			if (iap.index == 1)
			{
				((global::model.service.purchase.IPurchaseService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.purchase.IPurchaseService))) ).setProductIDs(((global::model.component.store.StoreIAPComponent) (iap.@params[0]) ));
			}
		}
		
		
		/// <summary>
		/// Coming back from a pause starts over at the initial mode, from the next frame.
		/// </summary>
		public virtual void OnApplicationPause(bool pause)
		{
			if (pause)
			{
				this.m_paused = true;
				return;
			}
			
			if ( ! (this.m_paused) )
			{
				return;
			}
			
			this.m_paused = false;
			global::MainObject_OnApplicationPause_582__Fun f = null;
			if (global::MainObject_OnApplicationPause_582__Fun.__hx_current != null)
			{
				f = global::MainObject_OnApplicationPause_582__Fun.__hx_current;
			}
			else
			{
				f = new global::MainObject_OnApplicationPause_582__Fun();
				global::MainObject_OnApplicationPause_582__Fun.__hx_current = f;
			}
			
			this.addUpdateCallback(f);
		}
		
		
		/// <summary>
		/// Answers false when there is no help-desk SDK, and the caller uses its own contact path.
		/// Otherwise it reads whether the account has paid (payer[0]), opens the help desk's FAQs
		/// (faq) or a conversation with that in its custom metadata, and answers true.
		/// </summary>
		public virtual bool openHelpshift(bool faq)
		{
			if (this.helpShift == null)
			{
				return false;
			}
			
			bool[] payer = new bool[]{false};
			global::model.service.account.IAccountService accountService = ((global::model.service.account.IAccountService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.account.IAccountService))) );
			accountService.getAccount(default(global::haxe.lang.Null<bool>), new global::MainObject_openHelpshift_491__Fun(payer));
			global::System.Collections.Generic.Dictionary<string, object> metadata = new global::System.Collections.Generic.Dictionary<string, object>();
			metadata["payer"] = payer[0];
			global::System.Collections.Generic.Dictionary<string, object> config = new global::System.Collections.Generic.Dictionary<string, object>();
			config[global::Helpshift.HelpshiftSdk.HSCUSTOMMETADATAKEY] = metadata;
			if (faq)
			{
				this.helpShift.showFAQs(config);
			}
			else
			{
				this.helpShift.showConversation(config);
			}
			
			return true;
		}
		
		
	}
}
