/*
 * Expands placeholders written as $name or ${name} in a stored text, looking each name up in a
 * context object through its dynamic exists and get fields. _substitute walks the text once as a
 * small state machine. It copies plain characters into a buffer, collects the name after a '$',
 * and pushes the looked-up value in its place. safe_substitute keeps unknown or malformed
 * placeholders as written instead of throwing, and a doubled '$$' yields a single '$'. The
 * remaining __hx_ methods let the Haxe runtime read, set and call members by hashed field name.
 */
using System;
using haxe.lang;
using haxe.root;

namespace interpolation
{
	public class Template : HxObject
	{
		/// <summary>
		/// Creates an instance without running the real constructor body; __hx_createEmpty uses it,
		/// and template stays null.
		/// </summary>
		public Template(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Template(string template)
		{
			global::interpolation.Template.__hx_ctor_interpolation_Template(this, template);
		}
		
		
		/// <summary>
		/// Holds the real constructor body, so the typed constructor and __hx_create share it; the
		/// text is stored as given and is only parsed when a substitution runs.
		/// </summary>
		public static void __hx_ctor_interpolation_Template(global::interpolation.Template __temp_me210, string template)
		{
			__temp_me210.template = template;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::interpolation.Template(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Builds from a dynamic argument array, whose first element becomes the template text.
			return new global::interpolation.Template(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
		}
		
		
		static Template()
		{
			global::interpolation.Template.debug = false;
		}
		
		
		/// <summary>
		/// When true, log forwards state-machine trace messages to haxe.Log.trace; the flag is
		/// shared by every Template.
		/// </summary>
		public static bool debug;
		
		public string template;
		
		/// <summary>
		/// Counts the first character as part of a name when its code is an ASCII letter (65-90,
		/// 97-122), a digit (48-57), '-' or '_'. Anything else, such as a space, '.', '{' or '$',
		/// ends an unbraced name.
		/// </summary>
		public virtual bool is_id(string @char)
		{
			 int code = global::haxe.lang.StringExt.charCodeAt(@char, 0).value;
			if (( ( code >= 65 && code <= 90 ) || ( ( code >= 97 && code <= 122 ) || ( ( code >= 48 && code <= 57 ) || ( string.Equals(@char, "-") || string.Equals(@char, "_") ) ) ) ))
			{
				return true;
			}
			
			return false;
		}
		
		
		public virtual void log(string message)
		{
			if (global::interpolation.Template.debug)
			{
				// The dynamic object supplies call-site information for the trace output.
				global::haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ((object) (message) ), ((double) (0) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "interpolation.Template", "Template.hx"}, new int[]{1981972957}, new double[]{36})) ));
			}
			
		}
		
		
		/// <summary>
		/// Returns the expanded text. context needs exists and get fields callable with one name,
		/// as a StringMap has. With safe false, an unknown name or an unclosed '${' throws with the
		/// line and column; with safe true, the raw placeholder text is copied instead. An empty
		/// template returns an empty string. Example: "${user} at $host." with user=ann and host=h1
		/// yields "ann at h1.".
		/// </summary>
		public virtual string _substitute(object context, bool safe)
		{
			string @char = default(string);
			int code = default(int);
			bool isId = default(bool);
			global::haxe.root.Array<object> buffer = new global::haxe.root.Array<object>(new object[]{});
			string variableName = default(string);
			// These indexes stay -1 while no placeholder is open, and each finished or failed
			// placeholder resets them to -1.
			int variableStart = - 1;
			int variableLeftBracketPosition = - 1;
			int variableRightBracketPosition = - 1;
			int variableIdStart = - 1;
			int variableIdEnd = - 1;
			int len = this.template.Length;
			// line and col give the position reported in the exception message; col is 1-based.
			int line = 1;
			int col = 1;
			string value = default(string);
			// state holds one of the four values named below.
			int state = 0;
			int default_state = 0;
			int interpolation_state = 1;
			int match_variable_state = 2;
			int matched_variable_state = 3;
			int error_state = 5;
			bool is_end = false;
			for (int i = 0; i < len; i++)
			{
				@char = global::haxe.lang.StringExt.charAt(this.template, i);
				code = global::haxe.lang.StringExt.charCodeAt(@char, 0).value;
				// is_end marks the last character, so the matched-variable step knows the
				// terminator will be re-read rather than copied there.
				is_end = i == len - 1;
				if (string.Equals("\n", @char))
				{
					line++;
					// col is reset to 0 so that the increment below makes the first character
					// after a newline column 1.
					col = 0;
				}
				
				col++;
				if (state == default_state)
				{
					// The '$' itself is not copied, because the push below only runs in default
					// state, which this branch has just left.
					if (string.Equals("$", @char))
					{
						variableStart = i;
						variableIdStart = i + 1;
						state = interpolation_state;
						this.log("State changed to interpolation");
					}
					
				}
				else if (state == interpolation_state)
				{
					isId = is_id(@char);
					// A '$' right after the opening '$' cancels the placeholder. The state is
					// default again, so the push below copies this second '$', turning '$$' into
					// one '$'.
					if (string.Equals("$", @char) && i == variableStart + 1)
					{
						variableStart = - 1;
						variableIdStart = - 1;
						state = default_state;
					}
					else if (string.Equals("{", @char))
					{
						variableLeftBracketPosition = i;
						variableIdStart++;
					}
					else if (string.Equals("}", @char))
					{
						// In braced form the name ends at the '}' itself, which substring
						// excludes; the '}' is never copied.
						variableRightBracketPosition = i;
						variableIdEnd = variableRightBracketPosition;
						state = matched_variable_state;
						this.log("Matched right bracket and change state to matched variable.");
					}
					else if (( i == len - 1 || ! isId ))
					{
						state = matched_variable_state;
						variableIdEnd = i;
						if (variableLeftBracketPosition > - 1)
						{
							if (variableRightBracketPosition == - 1)
							{
								state = error_state;
								this.log("error: Missing right bracket.");
							}
							
							variableIdEnd = i;
						}
						
						// Stepping back one index makes the loop read this character again in
						// default state. A trailing non-name character is then copied, and a '$'
						// can open the next placeholder.
						if (( ( i == len - 1 || string.Equals("$", @char) ) && ! isId ))
						{
							i--;
						}
						else if (( i == len - 1 && isId ))
						{
							variableIdEnd++;
						}
						
						this.log("State matched variable");
					}
					
				}
				
				if (state == default_state)
				{
					buffer.push(@char);
				}
				
				// Runs in the same iteration that closed the name. substring(start, end) excludes
				// end, so for "$ab c" the '$' at 0 gives start 1 and the space at 3 gives end 3,
				// which is the name "ab".
				if (state == matched_variable_state)
				{
					state = default_state;
					variableName = global::haxe.lang.StringExt.substring(this.template, variableIdStart, new global::haxe.lang.Null<int>(variableIdEnd, true));
					this.log(global::haxe.lang.Runtime.concat("variable variable_name:", variableName));
					// exists and get are called dynamically, so any context with those fields
					// works; a name it lacks becomes an error.
					if (! haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(context, "exists", 1071652316, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{variableName})) ))))
					{
						state = error_state;
					}
					else
					{
						// The value is turned into text, so a non-string value is inserted in its
						// string form.
						value = global::haxe.root.Std.@string(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(context, "get", 5144726, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{variableName})) ))));
						buffer.push(value);
						// In the unbraced form, the character that ended the name was not copied
						// yet, so it follows the value. In the braced form the '}' is dropped. At
						// end of text, or for a '$', the re-read after `i--` handles it instead.
						if (variableLeftBracketPosition == - 1 && ! is_end && ! string.Equals("$", @char))
						{
							buffer.push(@char);
						}
						
						variableRightBracketPosition = ( variableLeftBracketPosition = ( variableStart = - 1 ) );
						variableIdStart = ( variableIdEnd = - 1 );
					}
					
				}
				
				// With safe set, the raw text from the '$' through index i is copied, so "$x and"
				// with no x is left as "$x and".
				if (state == error_state)
				{
					if (! safe)
					{
						throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Invalid placeholder in string: line ", global::haxe.root.Std.@string(((object) (line) ))), ", col "), global::haxe.root.Std.@string(((object) (col) ))));
					}
					
					buffer.push(global::haxe.lang.StringExt.substring(this.template, variableStart, new global::haxe.lang.Null<int>(i + 1, true)));
					state = default_state;
					variableRightBracketPosition = ( variableLeftBracketPosition = ( variableStart = - 1 ) );
					variableIdStart = ( variableIdEnd = - 1 );
				}
				
			}
			
			// Text that ends inside a placeholder, such as a lone trailing '$' or "${", is copied
			// as written.
			if (state == interpolation_state)
			{
				buffer.push(global::haxe.lang.StringExt.substring(this.template, variableStart, new global::haxe.lang.Null<int>(len, true)));
			}
			
			return buffer.join(string.Empty);
		}
		
		
		/// <summary>
		/// Expands with safe set, so unknown or malformed placeholders are kept as written rather
		/// than raising the invalid-placeholder error.
		/// </summary>
		public virtual string safe_substitute(object context)
		{
			return this._substitute(((object) (context) ), ((bool) (true) ));
		}
		
		
		/// <summary>
		/// Sets a field by its hashed name for dynamic access; only template is handled here, and
		/// other names go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 742910010:
					{
						this.template = global::haxe.lang.Runtime.toString(((object) (value) ));
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			;
		}
		
		
		/// <summary>
		/// Returns method closures or the template text for dynamic reads; unknown names fall
		/// through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 1060305228:
					{
						return new global::haxe.lang.Closure(this, "safe_substitute", 1060305228);
					}
					
					
					case 1397054841:
					{
						return new global::haxe.lang.Closure(this, "_substitute", 1397054841);
					}
					
					
					case 5395588:
					{
						return new global::haxe.lang.Closure(this, "log", 5395588);
					}
					
					
					case 1096737872:
					{
						return new global::haxe.lang.Closure(this, "is_id", 1096737872);
					}
					
					
					case 742910010:
					{
						return this.template;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			;
		}
		
		
		/// <summary>
		/// Calls a method by hashed name with arguments taken from dynargs; log returns null after
		/// it runs.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					
					case 1060305228:
					{
						return this.safe_substitute(dynargs[0]);
					}
					
					
					case 1397054841:
					{
						return this._substitute(dynargs[0], ((bool) (global::haxe.lang.Runtime.toBool(dynargs[1])) ));
					}
					
					
					case 5395588:
					{
						this.log(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 1096737872:
					{
						return this.is_id(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			;
			return default(object);
		}
		
		
		/// <summary>
		/// Adds template to the list of reflectable fields before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("template");
			base.__hx_getFields(baseArr);
		}
		
	}
}
