/*
 * Chat payload for a borrow request. It adds the borrower's display name, an optional free-text
 * message and a request ID to the sender and time kept by BorrowMessageData. getMessage returns
 * that free text. getSystemMessage picks one of four localized lines, based on whether the local
 * player sent the request and whether the text is empty. Construction runs the base initializer
 * first, so the shared timestamp rule applies before the new fields are set.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.chat
{
	public class BorrowRequestMessageData : global::model.chat.BorrowMessageData
	{
		public BorrowRequestMessageData(EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public BorrowRequestMessageData(string borrowerPID, string borrowerName, string message, string requestID, global::haxe.lang.Null<double> time) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.chat.BorrowRequestMessageData.__hx_ctor_model_chat_BorrowRequestMessageData(this, borrowerPID, borrowerName, message, requestID, time);
			}
		}
		
		
		/// <summary>
		/// borrowerPID becomes the sender ID in the base, and a missing or non-positive time
		/// becomes DateUtils.now().
		/// </summary>
		public static new void __hx_ctor_model_chat_BorrowRequestMessageData(BorrowRequestMessageData __temp_me269, string borrowerPID, string borrowerName, string message, string requestID, global::haxe.lang.Null<double> time)
		{
			unchecked
			{
				double timeValue = !(time.hasValue) ? -1 : time.value;
				global::model.chat.BorrowMessageData.__hx_ctor_model_chat_BorrowMessageData(__temp_me269, borrowerPID, new global::haxe.lang.Null<double>(timeValue, true));
				__temp_me269.borrowerName = borrowerName;
				__temp_me269.message = message;
				__temp_me269.requestID = requestID;
			}
		}
		
		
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
				return new global::model.chat.BorrowRequestMessageData(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// Reflection factory: arr[0] to arr[3] are borrowerPID, borrowerName, message and
		/// requestID, and arr[4] is a nullable time.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.chat.BorrowRequestMessageData(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), global::haxe.lang.Runtime.toString(arr[3]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[4]));
			}
		}
		
		
		public override string getMessage()
		{
			unchecked
			{
				return this.message;
			}
		}
		
		
		/// <summary>
		/// Fails only when the locale component lookup fails. The sender sees a self line with no
		/// parameters, and other players see a line with borrowerName as its only parameter. In
		/// each case the simple key is used when message is null or empty, and the extended key
		/// otherwise. For example, another player's request with an empty message gives
		/// borrow_request_message_simple filled in with that borrower's name.
		/// </summary>
		public override global::model.Result getSystemMessage()
		{
			unchecked
			{
				global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
				global::model.Result @__temp_result_result105 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(global::model.component.locale.LocaleComponent));
				switch (@__temp_result_result105.index)
				{
					case 0:
					{
						object @__temp_result_result_params158 = ((object[]) (@__temp_result_result105.@params) )[0];
						string error = global::haxe.lang.Runtime.toString(@__temp_result_result_params158);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						object @__temp_result_result_params169 = ((object[]) (@__temp_result_result105.@params) )[0];
						global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (@__temp_result_result_params169) );
						locale = component;
						break;
					}
					
				}
				
				string output = string.Empty;
				string playerPID = default(string);
				global::model.system.PlayerSystem @__temp_system130 = default(global::model.system.PlayerSystem);
				if (((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) )
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				@__temp_system130 = global::model.system.PlayerSystem.m_instance;
				playerPID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
				string senderID = this.get_senderID();
				// Compares the session player's ID with the sender ID to tell the requester's own
				// view apart from everyone else's.
				if (((bool) (string.Equals(playerPID, senderID)) ))
				{
					if (((bool) (utils.StringUtils.isNullOrEmpty(this.message)) ))
					{
						output = utils.LocaleUtils.translate(locale.borrow_request_self_message_simple, default(global::haxe.root.Array<object>));
					}
					else
					{
						output = utils.LocaleUtils.translate(locale.borrow_request_self_message_extended, default(global::haxe.root.Array<object>));
					}
					
				}
				else if (((bool) (utils.StringUtils.isNullOrEmpty(this.message)) ))
				{
					output = utils.LocaleUtils.translate(locale.borrow_request_message_simple, new global::haxe.root.Array<object>(new object[]{utils.StringParams.String(this.borrowerName)}));
				}
				else
				{
					output = utils.LocaleUtils.translate(locale.borrow_request_message_extended, new global::haxe.root.Array<object>(new object[]{utils.StringParams.String(this.borrowerName)}));
				}
				
				return global::model.Result.Success(output);
			}
		}
		
		
		/// <summary>
		/// Handles the three string fields added here, converting the value; the time and sender
		/// fields fall through to BorrowMessageData.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 385274090:
					{
						this.requestID = ((string) (global::haxe.lang.Runtime.toString(@value)) );
						return @value;
					}
					
					
					case 437335495:
					{
						this.message = ((string) (global::haxe.lang.Runtime.toString(@value)) );
						return @value;
					}
					
					
					case 2001632333:
					{
						this.borrowerName = ((string) (global::haxe.lang.Runtime.toString(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Maps the getSystemMessage and getMessage hashes to Closures so dynamic callers reach
		/// these overrides, and reads the three added fields. Everything else, including getType
		/// and get_senderID, comes from BorrowMessageData.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1406647330:
					{
						return new Closure(this, "getSystemMessage", 1406647330);
					}
					
					
					case 1769126865:
					{
						return new Closure(this, "getMessage", 1769126865);
					}
					
					
					case 385274090:
					{
						return this.requestID;
					}
					
					
					case 437335495:
					{
						return this.message;
					}
					
					
					case 2001632333:
					{
						return this.borrowerName;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the three field names before BorrowMessageData adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("requestID");
				baseArr.push("message");
				baseArr.push("borrowerName");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Display name used as the translation parameter in other players' view of the request.
		/// </summary>
		public string borrowerName;
		
		/// <summary>
		/// Optional free text; a null or empty value selects the simple locale keys.
		/// </summary>
		public string message;
		
		/// <summary>
		/// Stored and exposed through reflection; neither getMessage nor getSystemMessage reads it.
		/// </summary>
		public string requestID;
		
		
	}
}
