/*
 * Sends guild requests to the server and hands each reply to a caller's callback. Each method
 * shows the activity indicator and creates the ServerDispatcher and GuildSystem singletons if they
 * do not exist yet. It then dispatches the request and waits on the guild system's signaler with
 * two functions that share a one-element array. The filter stores the payload of the matching
 * event in that array, and the completion hides the indicator and passes the stored value to
 * __return.
 */
using haxe.lang;
using UnityEngine;
using ui;
using model.entity;
using model.network;
using model.db;
using model.system;
using model.system.@event;

namespace utils {
	public class GuildUtils : HxObject, global::continuation.Async {
		
		public GuildUtils(EmptyObject empty) {
		}
		
		public GuildUtils() {
			utils.GuildUtils.__hx_ctor_utils_GuildUtils(this);
		}
		
		
		public static void __hx_ctor_utils_GuildUtils(GuildUtils
				__temp_me1355) {
		}
		
		
		public static void requestJoinGuild(string guildID,
				global::haxe.lang.Function __return) {
			unchecked {
				// Only the completion function hides the indicator again.
				ui.ActivityIndicator.show();
				ServerRequest sreq = ServerRequest.GuildJoin(guildID);
				ServerDispatcher sc = default(ServerDispatcher);
				// Lazy singleton: the dispatcher is created by whichever caller first finds it
				// missing.
				if ((model.network.ServerDispatcher.m_instance == null)) {
					model.network.ServerDispatcher.m_instance = new
						model.network.ServerDispatcher();
				}
				sc =
					model.network.ServerDispatcher.m_instance
					;
				sc.dispatch(sreq, default(global::haxe.lang.Null<bool>));
				// A one-element array so that the filter can write the result and the completion
				// can read the same slot.
				ModelEntity[] guild = new ModelEntity[]{default(ModelEntity)};
				GuildSystem guildSystem = default(GuildSystem);
				if ((model.system.GuildSystem.m_instance == null)) {
					model.system.GuildSystem.m_instance = new
						model.system.GuildSystem();
				}
				guildSystem =
					model.system.GuildSystem.m_instance
					;
				// The filter comes first and returns true only for the event with index 0; the
				// completion comes second.
				utils.ClientAsyncOps.waitForSignalFiltered<object>(guildSystem.signaler,
					new GuildUtils_requestJoinGuild_29__Fun_0(guild),
					new GuildUtils_requestJoinGuild_29__Fun(guild, __return));
			}
		}
		
		
		public static void requestRecommendedGuilds(GuildRecommendType
				recommendType, global::haxe.lang.Function __return) {
			unchecked {
				// Shared slot for the recommended-guild array; it stays null until the filter
				// fills it.
				global::haxe.root.Array<object>[] result = new
					global::haxe.root.Array<object>[]{default(global::haxe.root.Array<object>)};
				ui.ActivityIndicator.show();
				ServerRequest sreq =
					ServerRequest.GuildRecommend(recommendType);
				ServerDispatcher sc = default(ServerDispatcher);
				if ((model.network.ServerDispatcher.m_instance == null)) {
					model.network.ServerDispatcher.m_instance = new
						model.network.ServerDispatcher();
				}
				sc =
					model.network.ServerDispatcher.m_instance
					;
				sc.dispatch(sreq, default(global::haxe.lang.Null<bool>));
				GuildSystem guildSystem = default(GuildSystem);
				if ((model.system.GuildSystem.m_instance == null)) {
					model.system.GuildSystem.m_instance = new
						model.system.GuildSystem();
				}
				guildSystem =
					model.system.GuildSystem.m_instance
					;
				// The filter accepts only the event with index 5, and the completion forwards the
				// stored array.
				utils.ClientAsyncOps.waitForSignalFiltered<object>(guildSystem.signaler,
					new GuildUtils_requestRecommendedGuilds_49__Fun_0(result),
					new GuildUtils_requestRecommendedGuilds_49__Fun(result,
					__return));
			}
		}
		
		
		public static void requestGuildInfo(string guildID,
				global::haxe.lang.Function __return) {
			unchecked {
				// Shared slot for the GuildInfo; it stays null until the filter fills it.
				global::model.db.GuildInfo[] result = new
					global::model.db.GuildInfo[]{default(GuildInfo)};
				ui.ActivityIndicator.show();
				ServerRequest sreq = ServerRequest.GuildGetInfo(guildID);
				ServerDispatcher sc = default(ServerDispatcher);
				if ((model.network.ServerDispatcher.m_instance == null)) {
					model.network.ServerDispatcher.m_instance = new
						model.network.ServerDispatcher();
				}
				sc =
					model.network.ServerDispatcher.m_instance
					;
				sc.dispatch(sreq, default(global::haxe.lang.Null<bool>));
				GuildSystem guildSystem = default(GuildSystem);
				if ((model.system.GuildSystem.m_instance == null)) {
					model.system.GuildSystem.m_instance = new
						model.system.GuildSystem();
				}
				guildSystem =
					model.system.GuildSystem.m_instance
					;
				// The filter accepts only the event with index 6, and the completion forwards the
				// stored GuildInfo.
				utils.ClientAsyncOps.waitForSignalFiltered<object>(guildSystem.signaler,
					new GuildUtils_requestGuildInfo_68__Fun_0(result),
					new GuildUtils_requestGuildInfo_68__Fun(result,
					__return));
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new utils.GuildUtils(EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new utils.GuildUtils();
		}
	}
}
