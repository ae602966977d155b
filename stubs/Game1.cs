using StardewValley.Menus;

// Stand-in for the game's Game1: its content and the menu on screen.
namespace StardewValley {
	public static class Game1 {
		public static LocalizedContentManager content = new LocalizedContentManager();
		public static DialogueBox activeClickableMenu;
	}
}
