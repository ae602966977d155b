using Microsoft.Xna.Framework;

// Stand-in for the game's Sewer, which builds Krobus with the 16x24 sheet.
namespace StardewValley.Locations {
	public class Sewer : GameLocation {
		public NPC Krobus;

		public Sewer(string map, string name) : base(map, name) {
			Krobus = new NPC(new AnimatedSprite("Characters\\Krobus", 0, 16, 24), new Vector2(31 * 64, 17 * 64), name, 2, "Krobus", null, null, false);
		}
	}
}
