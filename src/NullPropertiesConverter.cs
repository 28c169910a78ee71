/*
 * Serializes an object into a dictionary of its public property values, leaving out properties
 * that are null or marked ScriptIgnore, so missing ships and empty slots are dropped from the
 * output rather than written as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;

namespace FleetCode
{
	class NullPropertiesConverter : JavaScriptConverter
	{
		public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
		{
			throw new NotImplementedException();
		}
		public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
		{
			Dictionary<string, object> dict = new Dictionary<string, object>();

			foreach (PropertyInfo prop in obj.GetType().GetProperties())
			{
				bool ignore = prop.IsDefined(typeof(ScriptIgnoreAttribute), true);
				object val = prop.GetValue(obj, BindingFlags.Public, null, null, null);

				if (val != null && !ignore)
				{
					dict.Add(prop.Name, val);
				}
			}

			return dict;
		}
		public override IEnumerable<Type> SupportedTypes
		{
			get
			{
				// Applies the converter to every type in this assembly's FleetCode.Model
				// namespace.
				return GetType().Assembly.GetTypes().Where(i => i.Namespace == "FleetCode.Model");
			}
		}
	}
}
