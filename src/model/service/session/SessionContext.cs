/*
 * Per-session state record with a sequence number, arrays of blocked players and loaded chat
 * player infos, and an encryption salt string. The init routine sets the number to 0, both arrays
 * to new empty arrays and the salt to null. The __hx_ members let the Haxe runtime read and write
 * each field by hash key, with separate double-typed paths for sequenceNumber.
 */
using System;

namespace model.service.session {
	public class SessionContext : haxe.lang.HxObject {
		/// <summary>
		/// Skips the init routine, so both arrays stay null here rather than empty.
		/// </summary>
		public SessionContext(haxe.lang.EmptyObject empty) {
		}
		
		
		public SessionContext() {
			global::model.service.session.SessionContext.__hx_ctor_model_service_session_SessionContext(this);
		}
		
		
		public static void __hx_ctor_model_service_session_SessionContext(global::model.service.session.SessionContext instance) {
			instance.@sequenceNumber = 0;
			instance.@blockedPlayers = new haxe.root.Array<object>(new object[]{});
			instance.@loadedChatPlayerInfos = new haxe.root.Array<object>(new object[]{});
			instance.@encryptSalt = null;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.session.SessionContext(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr and builds a fully initialized instance.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			return new global::model.service.session.SessionContext();
		}
		
		
		/// <summary>
		/// Double-typed write for sequenceNumber: the cast truncates toward zero, e.g. 3.9 becomes
		/// 3 and -2.7 becomes -2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 1100595178:
					{
						this.@sequenceNumber = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 1959904155:
					{
						this.@encryptSalt = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					// Both array fields accept any haxe Array and go through __hx_cast to
					// Array<object>.
					case 1644941991:
					{
						this.@loadedChatPlayerInfos = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 319564902:
					{
						this.@blockedPlayers = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1100595178:
					{
						// Object-typed writes convert through Runtime.toInt rather than a plain
						// cast.
						this.@sequenceNumber = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 1959904155:
					{
						return this.@encryptSalt;
					}
					
					
					case 1644941991:
					{
						return this.@loadedChatPlayerInfos;
					}
					
					
					case 319564902:
					{
						return this.@blockedPlayers;
					}
					
					
					case 1100595178:
					{
						return this.@sequenceNumber;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns sequenceNumber widened to double; every other key is passed to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 1100595178:
					{
						return ((double) (this.@sequenceNumber) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("encryptSalt");
			baseArr.push("loadedChatPlayerInfos");
			baseArr.push("blockedPlayers");
			baseArr.push("sequenceNumber");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Starts at 0 for a normally constructed instance; within this class only the dynamic
		/// setters change it.
		/// </summary>
		public int @sequenceNumber;
		
		public haxe.root.Array<object> @blockedPlayers;
		
		public haxe.root.Array<object> @loadedChatPlayerInfos;
		
		public string @encryptSalt;
		
	}
}
