/*
 * Runs after a Sewer is constructed and replaces its private Krobus NPC's sprite with the
 * "Characters\\Krobus" sheet in 16×32 frames.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using StardewValley;
using StardewValley.Locations;
using StardewValley.Menus;

namespace UnderdarkSewer {
	public static class SewerMapFix {

		private static void SewerPostfix(Sewer __instance) {
			// The field is private, so it is read by name through reflection.
			System.Reflection.FieldInfo krobus = HarmonyLib.AccessTools.Field(typeof(Sewer), "Krobus");
			AnimatedSprite sprite = new AnimatedSprite("Characters\\Krobus", 0, 16, 32);
			(krobus.GetValue(__instance) as NPC).Sprite = sprite;
		}
	}
}
