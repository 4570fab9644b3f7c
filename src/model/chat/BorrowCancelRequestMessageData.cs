/*
 * Chat data for a cancelled borrow request, adding a localized system line to the shared borrow
 * message fields. Construction goes through BorrowMessageData, so a missing or non-positive time
 * becomes the current time. getSystemMessage shows text only to the player whose session ID
 * matches the sender, and returns an empty string for everyone else.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.chat
{
	/// <summary>
	/// Adds no fields; it differs from its base only in getSystemMessage and in the hash it
	/// resolves to that method.
	/// </summary>
	public class BorrowCancelRequestMessageData : global::model.chat.BorrowMessageData
	{
		public BorrowCancelRequestMessageData(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public BorrowCancelRequestMessageData(string borrowerPID, global::haxe.lang.Null<double> time) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.chat.BorrowCancelRequestMessageData.__hx_ctor_model_chat_BorrowCancelRequestMessageData(this, borrowerPID, time);
			}
		}
		
		
		/// <summary>
		/// Turns a missing time into -1 before calling the base initializer, which replaces any
		/// value of 0 or less with DateUtils.now(). The borrowerPID is stored as the sender ID.
		/// </summary>
		public static new void __hx_ctor_model_chat_BorrowCancelRequestMessageData(BorrowCancelRequestMessageData __temp_me271, string borrowerPID, global::haxe.lang.Null<double> time)
		{
			unchecked
			{
				double timeValue = !(time.hasValue) ? -1 : time.value;
				global::model.chat.BorrowMessageData.__hx_ctor_model_chat_BorrowMessageData(__temp_me271, borrowerPID, new global::haxe.lang.Null<double>(timeValue, true));
			}
		}
		
		
		/// <summary>
		/// Hides the base static with its own version number, 0.
		/// </summary>
		public static new int ___deflatable_version()
		{
			unchecked
			{
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.chat.BorrowCancelRequestMessageData(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// Reflection factory: arr[0] is the borrower PID and arr[1] is a nullable time, both
		/// passed through the normal constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.chat.BorrowCancelRequestMessageData(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[1]));
			}
		}
		
		
		/// <summary>
		/// Returns an Error only when the locale component lookup fails. Otherwise it returns
		/// Success holding the self-cancel text if the session's player sent the message, or an
		/// empty string if someone else did.
		/// </summary>
		public override global::model.Result getSystemMessage()
		{
			unchecked
			{
				global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
				global::model.Result @__temp_result_result106 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(global::model.component.locale.LocaleComponent));
				switch (@__temp_result_result106.index)
				{
					case 0:
					{
						object @__temp_result_result_params61 = ((object[]) (@__temp_result_result106.@params) )[0];
						string error = global::haxe.lang.Runtime.toString(@__temp_result_result_params61);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						object @__temp_result_result_params72 = ((object[]) (@__temp_result_result106.@params) )[0];
						global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (@__temp_result_result_params72) );
						locale = component;
						break;
					}
					
				}
				
				string output = string.Empty;
				string playerPID = default(string);
				global::model.system.PlayerSystem @__temp_system61 = default(global::model.system.PlayerSystem);
				if (((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) )
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				@__temp_system61 = global::model.system.PlayerSystem.m_instance;
				// The player ID comes from ISessionService, found through ServiceLocator.
				playerPID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
				string senderID = this.get_senderID();
				if (((bool) (string.Equals(playerPID, senderID)) ))
				{
					// The translated self-cancel text takes no parameters.
					output = utils.LocaleUtils.translate(locale.borrow_request_cancel_self_message, default(global::haxe.root.Array<object>));
				}
				
				return global::model.Result.Success(output);
			}
		}
		
		
		/// <summary>
		/// Resolves only the getSystemMessage hash to a Closure on this instance, so dynamic
		/// callers reach the override above; all other hashes fall through to BorrowMessageData.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				{
					int __temp_hash405 = ((int) (hash) );
					if (((__temp_hash405) != ((int) (1406647330) ))) {
					}
					else
					{
						return new Closure(this, "getSystemMessage", 1406647330);
					}
					
				}
				
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
	}
}
