using System;
using System.Linq;
using HarmonyLib;
using Microsoft.Xna.Framework;
using StardewModdingAPI;
using StardewValley;
using StardewValley.Locations;
using Xunit;

namespace UnderdarkSewer.Tests {
	public class ModTests {
		// Harmony patches are process-wide, so the mod is loaded once, as SMAPI loads it, for the whole run.
		static ModTests() {
			Program.Load(AppContext.BaseDirectory);
		}

		[Fact]
		public void LoadRegistersAllFivePatches() {
			// Counts the methods patched by every Harmony instance in the process, not only the
			// mod's.
			Assert.Equal(5, Harmony.GetAllPatchedMethods().Count());
		}

		[Fact]
		public void SewerKrobusGetsTallSheet() {
			// The stub Sewer builds Krobus at 16x24, so the 16x32 sheet can only come from a
			// patch.
			Assert.Equal(new AnimatedSprite("Characters\\Krobus", 0, 16, 32), new Sewer("Maps\\Sewer", "Sewer").Krobus.Sprite);
		}

		[Fact]
		public void EventKrobusGetsSheetOfLocation() {
			Event sewerEvent = new Event();
			sewerEvent.addActor("Krobus", 10, 12, 2, new Sewer("Maps\\Sewer", "Sewer"));
			NPC krobus = Assert.Single(sewerEvent.actors);
			Assert.Equal(new AnimatedSprite("Characters\\Krobus", 0, 16, 32), krobus.Sprite);
			// The stub Event gives its actors no portrait, so a name here means a patch loaded
			// one.
			Assert.Equal("Portraits\\Krobus", krobus.Portrait.Name);
			// Tile (10, 12) times 64 gives (640, 768).
			Assert.Equal(new Vector2(640, 768), krobus.Position);
			Assert.True(krobus.eventActor);

			Event townEvent = new Event();
			Town town = new Town("Maps\\Town", "Town");
			townEvent.addActor("Krobus", 10, 12, 2, town);
			townEvent.addActor("Lewis", 11, 12, 2, town);
			Assert.Equal(new AnimatedSprite("Characters\\Krobus2", 0, 16, 24), townEvent.actors[0].Sprite);
			Assert.Null(townEvent.actors[0].Portrait);
			Assert.Equal(new AnimatedSprite("Characters\\Lewis", 0, 16, 32), townEvent.actors[1].Sprite);
		}

		[Fact]
		public void MagnifyingGlassSceneLoadsKrobus2() {
			Town town = new Town("Maps\\Town", "Town");
			town.initiateMagnifyingGlassGet();
			// The stub scene asks for Characters\Krobus three times, so each of the three must be
			// redirected.
			Assert.Equal(Enumerable.Repeat("Characters\\Krobus2", 3), town.temporarySprites.Select(sprite => sprite.textureName));
			Assert.Equal("Finders keepers!", Game1.activeClickableMenu.message);
		}
	}
}
