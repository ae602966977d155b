// Stand-in for the game's DialogueBox: the line on screen.
namespace StardewValley.Menus {
	public record DialogueBox(string message);
}
