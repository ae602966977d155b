using StardewValley.Menus;

// Stand-in for the game's Town: the Magnifying Glass scene, whose thief is Krobus.
namespace StardewValley.Locations {
	public class Town(string map, string name) : GameLocation(map, name) {
		public void initiateMagnifyingGlassGet() {
			temporarySprites.Add(new AnimatedSprite("Characters\\Krobus", 0, 16, 24));
			mgThief_speech();
		}

		private void mgThief_speech() {
			temporarySprites.Add(new AnimatedSprite("Characters\\Krobus", 1, 16, 24));
			Game1.activeClickableMenu = new DialogueBox("Finders keepers!");
			mg_disappear();
		}

		private void mg_disappear() {
			temporarySprites.Add(new AnimatedSprite("Characters\\Krobus", 2, 16, 24));
		}
	}
}
