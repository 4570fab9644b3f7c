/*
 * Static lookups over entity templates in the ITemplateDataStore fetched from the ServiceLocator
 * on each call. They read a component property's value and resolve template parameters inside it,
 * test whether a template has a component, list template IDs, and check given parameter names
 * against a template's declared ones. Outcomes are Result values, and the switches here treat
 * index 0 as Error and index 1 as Success.
 */
using model;
using model.tpl;
using model.component;
using model.service;

namespace utils
{
	public class TemplateUtils : haxe.lang.HxObject
	{
		/// <summary>
		/// Gives an Error when the template id is unknown, or when the template has no definition
		/// for the component's class name or that definition's templateData is null. It gives
		/// Success(null) when no entry names the property, and otherwise Success with the matching
		/// entry's value.
		/// </summary>
		public static Result getProperty(string id, System.Type component, string property)
		{
			ITemplateDataStore templateDatastore = (ITemplateDataStore)ServiceLocator.getService<object>(typeof(ITemplateDataStore));
			ModelEntityTemplate modelEntityTemplate = templateDatastore.getTemplateData(id);
			if (modelEntityTemplate == null)
			{
				return Result.Error("Cannot find template data for id: " + id);
			}

			// Find template data for given component
			haxe.root.Array<object> templateData = null;
			string componentName = haxe.root.Type.getClassName(component);
			if (modelEntityTemplate.componentDefinitions.exists(componentName))
			{
				ComponentDefinition componentDefinition = (ComponentDefinition)modelEntityTemplate.componentDefinitions.@get(componentName).value;
				templateData = componentDefinition.templateData;
			}
			else
			{
				templateData = null;
			}

			if (templateData == null)
			{
				return Result.Error("Template " + id + " does not have component " + haxe.root.Type.getClassName(component) + " !");
			}

			ComponentPropertyDefinition endPropertyDefinition = null;
			ComponentPropertyDefinition currentPropertyDefinition = null;
			ComponentPropertyDefinition property_value = null;

			// Linear scan over the component's property definitions; the first entry whose
			// property equals the name wins, and later duplicates are ignored.
			for (int i = 0; i < templateData.length; i++)
			{
				if (((ComponentPropertyDefinition)templateData[i]).property == property)
				{
					property_value = (ComponentPropertyDefinition)templateData[i];
					break;
				}
			}
			currentPropertyDefinition = property_value;

			endPropertyDefinition = currentPropertyDefinition;

			if (endPropertyDefinition == null)
			{
				return Result.Success(null);
			}

			return Result.Success(endPropertyDefinition.value);
		}

		/// <summary>
		/// Errors from getProperty pass through unchanged. A TemplateParameter value is resolved
		/// through ModelComponent.extractParameterizedValue using params; any other value, null
		/// included, is returned as it is.
		/// </summary>
		public static Result extractProperty<T>(string id, System.Type component, string property, haxe.ds.StringMap @params)
		{
			Result r = getProperty(id, component, property);
			switch (r.index)
			{
				case 1: // Success
					object v = r.@params[0];
					if (v is TemplateParameter)
					{
						v = ModelComponent.extractParameterizedValue(id, property, ((TemplateParameter)v).value, @params);
					}
					return Result.Success(v);
				case 0: // Error
					return r;
				default:
					return null;
			}
		}

		/// <summary>
		/// Errors only for an unknown template id. A known template gives Success(true) when it has
		/// the component with non-null templateData, and Success(false) otherwise.
		/// </summary>
		public static Result hasComponent(string id, System.Type component)
		{
			ITemplateDataStore templateDatastore = (ITemplateDataStore)ServiceLocator.getService<object>(typeof(ITemplateDataStore));
			ModelEntityTemplate modelEntityTemplate = templateDatastore.getTemplateData(id);
			if (modelEntityTemplate == null)
			{
				return Result.Error("Cannot find template data for id: " + id);
			}

			// Find template data for given component
			haxe.root.Array<object> templateData = null;
			string componentName = haxe.root.Type.getClassName(component);
			if (modelEntityTemplate.componentDefinitions.exists(componentName))
			{
				ComponentDefinition componentDefinition = (ComponentDefinition)modelEntityTemplate.componentDefinitions.@get(componentName).value;
				templateData = componentDefinition.templateData;
			}
			else
			{
				templateData = null;
			}

			return Result.Success(templateData != null);
		}

		public static haxe.root.Array<object> getTemplateIDs()
		{
			ITemplateDataStore templateDatastore = (ITemplateDataStore)ServiceLocator.getService<object>(typeof(ITemplateDataStore));
			return templateDatastore.getTemplateIDs();
		}

		/// <summary>
		/// A template with no params list yields an empty array, so validateTemplateParameters can
		/// read its length without a null check.
		/// </summary>
		public static Result getTemplateParameters(string id)
		{
			ITemplateDataStore templateDatastore = (ITemplateDataStore)ServiceLocator.getService<object>(typeof(ITemplateDataStore));
			ModelEntityTemplate modelEntityTemplate = templateDatastore.getTemplateData(id);
			if (modelEntityTemplate == null)
			{
				return Result.Error("Cannot find template data for id: " + id);
			}
			return Result.Success(modelEntityTemplate.@params != null ? modelEntityTemplate.@params : new haxe.root.Array<object>(new object[0]));
		}

		/**
			Returns non-empty string with error message when argument validation fails 
		*/
		public static string validateTemplateParameters(string id, haxe.ds.StringMap listedParams)
		{
			// Null means the names check out. Otherwise the first failing check supplies the
			// message, in this order: unknown template, then missing required names, then given
			// names the template does not declare.
			haxe.root.Array<object> reqParams = null;
			Result result = getTemplateParameters(id);
			switch (result.index)
			{
				case 0: // Error
					return haxe.lang.Runtime.toString(result.@params[0]);
				case 1: // Success
					reqParams = (haxe.root.Array<object>)result.@params[0];
					break;
			}
			if (listedParams == null)
			{
				// With no map at all, every declared parameter counts as missing, and the message
				// lists them all; a template with none declared passes.
				if (reqParams.length > 0)
				{
					return id + " required parameters " + haxe.root.Std.@string(reqParams);
				}
				else
				{
					return null;
				}
			}

			// Every declared name must be a key of listedParams; declared [a, b] with given {a}
			// reports b as missing.
			haxe.root.Array<object> reqNotGiven = new haxe.root.Array<object>(new object[0]);
			int r = 0;
			while (r < reqParams.length)
			{
				string required = haxe.lang.Runtime.toString(reqParams[r]);
				r++;
				if (!listedParams.exists(required))
				{
					reqNotGiven.push(required);
				}
			}

			if (reqNotGiven.length > 0)
			{
				return "missing parameters for " + id + ": " + haxe.root.Std.@string(reqNotGiven);
			}

			// check if given parameters are defined in template parameters
			haxe.root.Array<object> extraParams = new haxe.root.Array<object>(new object[0]);
			// Second pass over the given keys: declared [a] with given {a, c} reports c as extra.
			// Missing names are reported first, so a call with both problems mentions only the
			// missing ones.
			haxe.ds.StringMap<object> givenMap = (haxe.ds.StringMap<object>)haxe.ds.StringMap<object>.__hx_cast<object>(listedParams);
			haxe.ds._StringMap.StringMapKeyIterator<object> givenParams = new haxe.ds._StringMap.StringMapKeyIterator<object>(givenMap);
			while (givenParams.hasNext())
			{
				string given = givenParams.next();
				bool found = false;
				int i = 0;
				int l = reqParams.length;
				while (i < l)
				{
					string reqp = haxe.lang.Runtime.toString(reqParams[i++]);
					if (reqp == given)
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					extraParams.push(given);
				}
			}

			if (extraParams.length > 0)
			{
				return "extra parameters for " + id + ": " + haxe.root.Std.@string(extraParams);
			}

			return null;
		}
	}
}
