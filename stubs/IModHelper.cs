// Stand-in for SMAPI's IModHelper: the helper handed to Entry.
namespace StardewModdingAPI {
	public interface IModHelper {
		IReflectionHelper Reflection { get; }
	}
}
