using System.Collections.Generic;
using Microsoft.Xna.Framework;

// Stand-in for the game's Event: its actors.
namespace StardewValley {
	public class Event {
		public List<NPC> actors = new List<NPC>();

		public void addActor(string name, int x, int y, int facingDirection, GameLocation location) {
			actors.Add(new NPC(new AnimatedSprite("Characters\\" + name, 0, 16, 32), new Vector2(x * 64, y * 64), location.Name, facingDirection, name, null, null, true));
		}
	}
}
