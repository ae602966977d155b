using System;
using System.Reflection;

// Stand-in for the helper that SMAPI hands to Entry.
namespace StardewModdingAPI {
	public class ModHelper : IModHelper, IReflectionHelper {
		public IReflectionHelper Reflection => this;

		public IReflectedMethod GetMethod(Type type, string name, bool required = true) {
			MethodInfo method = type.GetMethod(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if(method == null && required) {
				throw new MissingMethodException(type.FullName, name);
			}
			return method == null ? null : new ReflectedMethod(method);
		}
	}
}
