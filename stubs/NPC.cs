using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

// Stand-in for the game's NPC.
namespace StardewValley {
	public class NPC(AnimatedSprite sprite, Vector2 position, string defaultMap, int facingDir, string name, Dictionary<int, int[]> schedule, Texture2D portrait, bool eventActor) {
		public string Name => name;
		public AnimatedSprite Sprite { get; set; } = sprite;
		public Vector2 Position => position;
		public Texture2D Portrait => portrait;
		public bool eventActor = eventActor;
	}
}
