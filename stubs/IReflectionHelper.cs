// Stand-in for SMAPI's IReflectionHelper.
namespace StardewModdingAPI {
	public interface IReflectionHelper {
		IReflectedMethod GetMethod(System.Type type, string name, bool required = true);
	}
}
