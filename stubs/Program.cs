using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using StardewValley;
using StardewValley.Locations;

// Stand-in for SMAPI's start: loads the mod in the folder it is given, then plays the game's scenes
// that the mod patches and prints what Krobus gets in each.
namespace StardewModdingAPI {
	public static class Program {
		public static void Main(string[] args) {
			Console.WriteLine("Loaded " + Load(args[0]));
			Sewer sewer = new Sewer("Maps\\Sewer", "Sewer");
			Town town = new Town("Maps\\Town", "Town");
			Console.WriteLine("Sewer: " + Describe(sewer.Krobus));
			foreach(GameLocation location in new GameLocation[] { sewer, town }) {
				Event scene = new Event();
				scene.addActor("Krobus", 10, 12, 2, location);
				scene.addActor("Lewis", 11, 12, 2, location);
				scene.actors.ForEach(actor => Console.WriteLine("Event in " + location.Name + ": " + Describe(actor)));
			}
			town.initiateMagnifyingGlassGet();
			town.temporarySprites.ForEach(sprite => Console.WriteLine("Magnifying Glass scene: " + sprite));
			Console.WriteLine("Thief says: " + Game1.activeClickableMenu.message);
		}

		// Reads manifest.json, loads its EntryDll, creates the Mod in it and calls Entry.
		public static string Load(string folder) {
			JsonElement manifest = JsonDocument.Parse(File.ReadAllText(Path.Combine(folder, "manifest.json"))).RootElement;
			Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(Path.Combine(folder, manifest.GetProperty("EntryDll").GetString())));
			Mod mod = (Mod)Activator.CreateInstance(assembly.GetTypes().Single(type => type.IsSubclassOf(typeof(Mod))));
			mod.Entry(new ModHelper());
			return manifest.GetProperty("Name").GetString();
		}

		private static string Describe(NPC npc) {
			return npc.Name + " at " + npc.Position + ", " + npc.Sprite + ", portrait: " + (npc.Portrait?.Name ?? "none");
		}
	}
}
