/*
 * Supplies translated text for numeric string IDs from a locale table chosen by the player's
 * language preference. Construction and reset both read the language from the PreferencesManager
 * singleton, build the preload locale asset name, open it as a byte stream and hand it to load.
 * load replaces the previous stream and the shared StringTableData. m_data and m_language are
 * static, so every instance reads and replaces the same table, while each instance keeps its own
 * m_stream. translate and translateTo look up the ID in that table and fill in parameters.
 */
using System;

namespace model.service.translation {
	public class TranslationService : global::haxe.lang.HxObject, global::continuation.Async, global::model.service.translation.ITranslationService {
		public TranslationService(haxe.lang.EmptyObject empty) {
		}
		
		
		public TranslationService() {
			global::model.service.translation.TranslationService.__hx_ctor_model_service_translation_TranslationService(this);
		}
		
		
		public static void __hx_ctor_model_service_translation_TranslationService(global::model.service.translation.TranslationService __temp_me947) {
			global::preferences.PreferencesManager pMgr = default(global::preferences.PreferencesManager);
			// Creates the preferences singleton on first use if none exists yet.
			if ((global::preferences.PreferencesManager.m_instance == null)) {
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			pMgr = global::preferences.PreferencesManager.m_instance;
			// The language must be set before getInitialStream, because assetName builds the file
			// name from it.
			global::model.service.translation.TranslationService.m_language = pMgr.getLanguage();
			__temp_me947.load(__temp_me947.getInitialStream());
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.service.translation.TranslationService(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.service.translation.TranslationService();
		}
		
		
		/// <summary>
		/// Shared across instances; it is replaced on each load and read by translate and
		/// translateTo.
		/// </summary>
		public static global::model.service.translation.StringTableData m_data;
		
		public static global::model.Language m_language;
		
		/// <summary>
		/// The stream currently backing m_data. It stays open because StringTableData reads from it
		/// on every lookup.
		/// </summary>
		public serialization.stream.IInflateStream m_stream;
		
		public virtual string assetName(bool preload) {
			string localeSuffix = global::utils.LocaleUtils.suffix(global::model.service.translation.TranslationService.m_language);
			string filename = default(string);
			if (preload) {
				filename = "generated/locale/preload_locale";
			}
			 else {
				filename = "generated/locale/locale";
			}
			
			// With suffix S, preload gives "generated/locale/preload_locale.S"; otherwise the
			// result is "generated/locale/locale.S".
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", filename), "."), localeSuffix);
		}
		
		
		public virtual global::serialization.stream.IInflateStream getInitialStream() {
			// Always asks for the preload asset; the non-preload name is not used here.
			bool preload = true;
			string filename = this.assetName(preload);
			global::UnityEngine.TextAsset textAsset = default(global::UnityEngine.TextAsset);
			// Unity's Resources.Load returns null when no asset matches, and reading bytes from
			// that null then throws.
			textAsset = ((global::UnityEngine.TextAsset) (global::UnityEngine.Resources.Load(filename, typeof(global::UnityEngine.TextAsset))) );
			// The whole asset's bytes are wrapped in a stream, with both optional arguments left
			// unset.
			global::serialization.stream.IInflateStream stream = ((global::serialization.stream.IInflateStream) (new global::utils.BytesInflateStream(textAsset.bytes, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
			return stream;
		}
		
		
		/// <summary>
		/// Repeats the constructor's steps, so a changed language preference gets its own table.
		/// </summary>
		public virtual void reset() {
			global::preferences.PreferencesManager pMgr = default(global::preferences.PreferencesManager);
			if ((global::preferences.PreferencesManager.m_instance == null)) {
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			pMgr = global::preferences.PreferencesManager.m_instance;
			global::model.service.translation.TranslationService.m_language = pMgr.getLanguage();
			this.load(this.getInitialStream());
		}
		
		
		public virtual void load(serialization.stream.IInflateStream stream) {
			// The old stream is disposed before the new table is built, since the previous
			// StringTableData was reading from it.
			if ((this.m_stream != null)) {
				this.m_stream.dispose();
				this.m_stream = null;
			}
			
			this.m_stream = stream;
			// Parsing happens here. A bad signature, revision or truncated entry throws from
			// readHeader after the old stream has already been disposed.
			global::model.service.translation.TranslationService.m_data = new global::model.service.translation.StringTableData(this.m_stream);
			// FontReplacer receives the language as text through Std.string.
			global::ui.FontReplacer.setLanguage(global::haxe.root.Std.@string(((object) (global::model.service.translation.TranslationService.m_language) )));
		}
		
		
		public string translate(int id, global::haxe.root.Array<object> @params) {
			{
				global::model.Language lang = global::model.service.translation.TranslationService.m_language;
				// ID 0 gives empty text and never reaches the table.
				if ((id == 0)) {
					return "";
				}
				
				string rawKey = default(string);
				// lang was just read from m_language, so the language test passes and only a
				// missing table skips the lookup; a missing ID also yields null from
				// getStringForID.
				if ((( lang != global::model.service.translation.TranslationService.m_language ) || ( global::model.service.translation.TranslationService.m_data == null ))) {
					rawKey = null;
				}
				 else {
					rawKey = global::model.service.translation.TranslationService.m_data.getStringForID(id);
				}
				
				string str = rawKey;
				// Formatting runs only with at least one parameter and a found string, so a
				// missing ID returns null unformatted.
				if (((( ( @params != null ) && ( @params.length > 0 ) )) && ( !( string.Equals(str, default(string)) ) ))) {
					str = global::utils.StringUtils.format(str, global::utils.LocaleUtils.convertParams(((global::model.service.translation.ITranslationService) (this) ), lang, @params));
				}
				
				return str;
			}
			
		}
		
		
		public string translateTo(global::model.Language lang, int id, global::haxe.root.Array<object> @params) {
			if ((id == 0)) {
				return "";
			}
			
			string rawKey = default(string);
			// Only the currently loaded language can be served. Asking for any other language
			// returns null, as does a table that is not loaded.
			if ((( lang != global::model.service.translation.TranslationService.m_language ) || ( global::model.service.translation.TranslationService.m_data == null ))) {
				rawKey = null;
			}
			 else {
				rawKey = global::model.service.translation.TranslationService.m_data.getStringForID(id);
			}
			
			string str = rawKey;
			if (((( ( @params != null ) && ( @params.length > 0 ) )) && ( !( string.Equals(str, default(string)) ) ))) {
				// Parameters are converted for the requested language before being substituted
				// into the text.
				str = global::utils.StringUtils.format(str, global::utils.LocaleUtils.convertParams(((global::model.service.translation.ITranslationService) (this) ), lang, @params));
			}
			
			return str;
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				// Only m_stream is settable here; other hashes go to the base class.
				case 1511963986:
				{
					this.m_stream = ((global::serialization.stream.IInflateStream) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 178196585:
				{
					return new global::haxe.lang.Closure(this, "translateTo", 178196585);
				}
				
				
				case 1233114958:
				{
					return new global::haxe.lang.Closure(this, "translate", 1233114958);
				}
				
				
				case 1203214886:
				{
					return new global::haxe.lang.Closure(this, "load", 1203214886);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 1161723310:
				{
					return new global::haxe.lang.Closure(this, "getInitialStream", 1161723310);
				}
				
				
				case 765837403:
				{
					return new global::haxe.lang.Closure(this, "assetName", 765837403);
				}
				
				
				case 1511963986:
				{
					return this.m_stream;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 178196585:
				{
					// Arguments are read by position and converted, matching each method's
					// parameter order.
					return this.translateTo(((global::model.Language) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[2]) )));
				}
				
				
				case 1233114958:
				{
					return this.translate(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) )));
				}
				
				
				case 1203214886:
				{
					this.load(((global::serialization.stream.IInflateStream) (dynargs[0]) ));
					break;
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				case 1161723310:
				{
					return this.getInitialStream();
				}
				
				
				case 765837403:
				{
					return this.assetName(global::haxe.lang.Runtime.toBool(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_stream");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
