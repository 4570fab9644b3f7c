/*
 * Shows, for one spawn direction, which unit types are incoming. It does this inside a UI object
 * that holds two layouts: "waves1" has three icon slots and "waves2" has six. The constructor
 * stores the root object and hides both layouts. Each call to enable picks a layout from the
 * number of units, fills in the localized labels, tints the layout by whether this is the first
 * wave, and shows one icon per unit up to the slot count. disable hides the root, and the
 * hash-keyed members give dynamic read, write and call access to the two fields and two methods.
 */
using haxe.lang;
using haxe.root;

namespace ngui.widget.spawninfo {
	public class SpawnInfoWidgetForDirection : HxObject {
		/// <summary>
		/// Leaves every field unset; __hx_createEmpty uses it to make a blank instance.
		/// </summary>
		public SpawnInfoWidgetForDirection(EmptyObject empty) {
		}
		
		public SpawnInfoWidgetForDirection(UnityEngine.GameObject waveObj) {
			global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection.__hx_ctor_ngui_widget_spawninfo_SpawnInfoWidgetForDirection(this, waveObj);
		}
		
		/// <summary>
		/// Icon slots in the "waves1" layout; units beyond this count switch to "waves2".
		/// </summary>
		public static int ONE_ROW;
		
		/// <summary>
		/// Icon slots in the "waves2" layout, and the most units one call can show.
		/// </summary>
		public static int TWO_ROWS;
		
		static SpawnInfoWidgetForDirection() {
			global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection.ONE_ROW = 3;
			global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection.TWO_ROWS = 6;
		}
		
		/// <summary>
		/// Hides both layouts up front, so nothing shows until enable picks one.
		/// </summary>
		public static void __hx_ctor_ngui_widget_spawninfo_SpawnInfoWidgetForDirection(global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection __temp_me1251, UnityEngine.GameObject waveObj) {
			__temp_me1251.m_uiObj = waveObj;
			global::utils.UnityUtils.findGameObject(__temp_me1251.m_uiObj, "waves1").SetActive(false);
			global::utils.UnityUtils.findGameObject(__temp_me1251.m_uiObj, "waves2").SetActive(false);
		}
		
		public static new object __hx_createEmpty() {
			return new global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Expects the root GameObject at arr[0].
		/// </summary>
		public static new object __hx_create(Array arr) {
			return new global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection(((UnityEngine.GameObject) (arr[0]) ));
		}
		
		public UnityEngine.GameObject m_uiObj;
		
		/// <summary>
		/// Layout chosen by the last enable call; kept so the next call can hide it before choosing
		/// again.
		/// </summary>
		public UnityEngine.GameObject m_waveGroup;
		
		/// <summary>
		/// Worked example: 4 units are more than ONE_ROW, so "waves2" is used with 6 slots.
		/// unit1..unit6 are hidden, then unit1..unit4 get icons. With 8 units only the first 6 are
		/// shown.
		/// </summary>
		public virtual void enable(Array<object> units, bool firstWave) {
			this.m_uiObj.SetActive(true);
			// The old layout is hidden first; otherwise going from "waves2" to "waves1" would
			// leave both visible.
			if ((this.m_waveGroup != null )) {
				this.m_waveGroup.SetActive(false);
			}
			this.m_waveGroup = global::utils.UnityUtils.findGameObject(this.m_uiObj, "waves1");
			int rows = global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection.ONE_ROW;
			if ((units.length > global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection.ONE_ROW )) {
				this.m_waveGroup = global::utils.UnityUtils.findGameObject(this.m_uiObj, "waves2");
				rows = global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection.TWO_ROWS;
			}
			int localeKey = 0;
			global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
			// The locale component is fetched once and cached in Locale.m_template. Result index 1
			// carries the component in params[0]; any other index leaves the cache as it was.
			if ((global::ngui.Locale.m_template == null )) {
				global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( global::model.component.locale.LocaleComponent ));
				switch (localeResult.index) {
					case 1:
					{
						global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
						global::ngui.Locale.m_template = loadedLocale;
					}
					break;
					
				}
				
			}
			locale = global::ngui.Locale.m_template;
			localeKey = ((global::model.component.locale.LocaleComponent) (locale) ).spawn_info_widget_incoming_waves;
			((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_waveGroup, "incomingField", typeof( UILabel ))) ).text = global::utils.LocaleUtils.translate(localeKey, null);
			this.m_waveGroup.SetActive(true);
			int firstWaveKey = default(int);
			global::model.component.locale.LocaleComponent locale1 = default(global::model.component.locale.LocaleComponent);
			if ((global::ngui.Locale.m_template == null )) {
				global::model.Result localeResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( global::model.component.locale.LocaleComponent ));
				switch (localeResult1.index) {
					case 1:
					{
						global::model.component.locale.LocaleComponent loadedLocale1 = ((global::model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
						global::ngui.Locale.m_template = loadedLocale1;
					}
					break;
					
				}
				
			}
			locale1 = global::ngui.Locale.m_template;
			firstWaveKey = ((global::model.component.locale.LocaleComponent) (locale1) ).spawn_info_widget_first_wave;
			((UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_waveGroup, "firstWaveField", typeof( UILabel ))) ).text = global::utils.LocaleUtils.translate(firstWaveKey, null);
			// The first-wave label text is always set, but it is only visible when firstWave is
			// true.
			global::utils.UnityUtils.findGameObject(this.m_waveGroup, "firstWaveField").SetActive(firstWave);
			UnityEngine.Color color = default(UnityEngine.Color);
			// Yellow marks the first wave and red marks later ones. The colour goes on both labels
			// and the bg sprite.
			if (firstWave) {
				color = global::ngui.UIUtils.COLOR_YELLOW;
			}
			else {
				color = global::ngui.UIUtils.COLOR_RED;
			}
			((UIWidget) (global::utils.UnityUtils.findComponent<object>(this.m_waveGroup, "incomingField", typeof( UILabel )) ) ).color = color;
			((UIWidget) (global::utils.UnityUtils.findComponent<object>(this.m_waveGroup, "firstWaveField", typeof( UILabel )) ) ).color = color;
			((UIWidget) (global::utils.UnityUtils.findComponent<object>(this.m_waveGroup, "bg", typeof( UISprite )) ) ).color = color;
			Array<object> unitIcons = new Array<object>(new object[]{});
			int row = 0;
			// Fetches all slot sprites unit1..unitN for the layout and hides them, so slots left
			// over from a longer list are cleared.
			while ((row < rows)) {
				int i = row++;
				unitIcons[i] = ((UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_waveGroup, ("unit" + (i + 1)), typeof( UISprite ))) );
				((UISprite) (unitIcons[i]) ).gameObject.SetActive(false);
			}
			int k = 0;
			int count = default(int);
			int unitCount = units.length;
			int rowCount = rows;
			// Limits the icons shown to the smaller of the unit count and the slot count.
			if ((unitCount < rowCount)) {
				count = unitCount;
			}
			else {
				count = rowCount;
			}
			while ((k < count)) {
				int j = k++;
				// Each entry is turned into a string and used as the name of an item component
				// lookup.
				string unitRef = global::haxe.lang.Runtime.toString(units[j]);
				global::model.component.item.ItemComponent unit = default(global::model.component.item.ItemComponent);
				global::model.Result unitResult = global::model.entity.ModelEntity.getSingletonComponent<object>(unitRef, null, typeof( global::model.component.item.ItemComponent ));
				switch (unitResult.index) {
					case 1:
					{
						global::model.component.item.ItemComponent foundUnit = ((global::model.component.item.ItemComponent) (unitResult.@params[0]) );
						unit = foundUnit;
					}
					break;
					
					// Index 0 carries an error message in params[0]. It is logged, and continue
					// skips this unit, so its slot stays hidden while later units still fill their
					// own slots.
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(unitResult.@params[0]);
						object logParams = null;
						object logParams1 = logParams;
						((global::logging.Logger) (global::logging.Logging.getLogger(null)) ).log(global::logging.Level.ERROR, message, logParams1, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"enable", "ngui.widget.spawninfo.SpawnInfoWidgetForDirection", "SpawnInfoWidget.hx"}, new int[]{1981972957}, new double[]{95}));
						continue;
						
					}
					
				}
				((UISprite) (unitIcons[j]) ).gameObject.SetActive(true);
				((UISprite) (unitIcons[j]) ).spriteName = "" + unit.icon + "_reward";
			}
		}
		
		
		/// <summary>
		/// Hides only the root object; m_waveGroup keeps its value and active state until the next
		/// enable.
		/// </summary>
		public virtual void disable() {
			this.m_uiObj.SetActive(false);
		}
		
		
		/// <summary>
		/// Writes a field picked by its name hash. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1410360689:
				{
					this.m_uiObj = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				case 784172340:
				{
					this.m_waveGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Fields are returned as values and methods as closures bound to this instance. Unknown
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1410360689:
				{
					return this.m_uiObj;
				}
				
				case 784172340:
				{
					return this.m_waveGroup;
				}
				
				case 2022157955:
				{
					return new Closure(this, "enable", 2022157955);
				}
				
				case 827877864:
				{
					return new Closure(this, "disable", 827877864);
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// For enable, dynargs[0] is cast to an object array and dynargs[1] is converted to a bool.
		/// Both methods return nothing, so a handled call returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 2022157955:
				{
					this.enable(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
				
				case 827877864:
				{
					this.disable();
					break;
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("m_waveGroup");
			baseArr.push("m_uiObj");
			base.__hx_getFields(baseArr);
		}
		
	}
}
