using System.Collections.Generic;

// Stand-in for the game's GameLocation.
namespace StardewValley {
	public class GameLocation(string map, string name) {
		public string Name => name;
		public List<AnimatedSprite> temporarySprites = new List<AnimatedSprite>();
	}
}
