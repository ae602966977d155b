/*
 * Runs after each actor is added to an event and, when the actor is named Krobus, swaps that actor
 * for a rebuilt one whose sprite sheet depends on where the event takes place. In the location
 * named Sewer it uses the "Krobus" sheet with 32-pixel-tall frames; elsewhere it uses "Krobus2"
 * with 24-pixel-tall frames.
 */
using System;
using HarmonyLib;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using StardewValley;
using StardewValley.Locations;
using StardewValley.Menus;

namespace UnderdarkSewer {
	public static class EventActorFix {

		private static void EventPostfix(Event __instance, string name, int x, int y, int facingDirection, GameLocation location) {
			if(name.Equals("Krobus")) {
				NPC oldNPC = null;
				// Only the first actor named Krobus is taken out.
				for(int i = 0; i < __instance.actors.Count; ++i) {
					if(__instance.actors[i].Name.Equals("Krobus")) {
						oldNPC = __instance.actors[i];
						break;
					}
				}
				__instance.actors.Remove(oldNPC);

				// create event actor with changed sprite
				bool sewer = location.Name.Equals("Sewer");
				string sprite = sewer ? name : name + "2";
				int height = sewer ? 32 : 24;
				Texture2D portrait = null;
                // A missing portrait leaves it null, and the actor is still built without one.
                try {
					portrait = Game1.content.Load<Texture2D>("Portraits\\" + sprite);
				}
				catch(Exception) {
					// no Portrait
				}
				// Tile coordinates become pixel positions at 64 pixels per tile, so tile (5, 3) is
				// placed at (320, 192).
				NPC npc = new NPC(new AnimatedSprite("Characters\\" + sprite, 0, 16, height), new Vector2(x * 64, y * 64), location.Name, facingDirection, name, null, portrait, true);
                npc.eventActor = true;
                __instance.actors.Add(npc);
			}
		}
	}
}
