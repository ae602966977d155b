// Stand-in for SMAPI's Mod: the class that a mod's entry type extends.
namespace StardewModdingAPI {
	public abstract class Mod {
		public abstract void Entry(IModHelper helper);
	}
}
