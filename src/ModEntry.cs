/*
 * Entry applies every patch once when the mod loads, using one Harmony instance. It adds a postfix
 * to the Sewer constructor that takes two strings and a postfix to Event.addActor. It also adds
 * transpilers to three Town methods of the Magnifying Glass event. Each patch method is private,
 * so it is looked up by name through SMAPI reflection. Renaming a patch method therefore breaks
 * that lookup.
 */
using HarmonyLib;
using StardewModdingAPI;
using StardewValley;
using StardewValley.Locations;

namespace UnderdarkSewer {
	public class ModEntry : Mod {

        public override void Entry(IModHelper helper) {
			// This ID labels every patch made through this instance.
			var harmony = new Harmony("com.github.zalnetix.underdarkkrobus");

			// set correct sprite for Krobus in the Sewer
			var original1 = typeof(Sewer).GetConstructor(new System.Type[] { typeof(string), typeof(string) });
			// The true argument makes the lookup required.
			var postfix1 = helper.Reflection.GetMethod(typeof(SewerMapFix), "SewerPostfix", true).MethodInfo;
			harmony.Patch(original: original1, prefix: null, postfix: new HarmonyMethod(postfix1), transpiler: null);

			// fix event actor
			var original2 = AccessTools.Method(typeof(Event), "addActor");
			var postfix2 = helper.Reflection.GetMethod(typeof(EventActorFix), "EventPostfix", true).MethodInfo;
			harmony.Patch(original: original2, prefix: null, postfix: new HarmonyMethod(postfix2), transpiler: null);

			// fix Magnifying Glass event
			var original3 = typeof(Town).GetMethod("initiateMagnifyingGlassGet");
            var original4 = AccessTools.Method(typeof(Town), "mgThief_speech", null, null);
            var original5 = AccessTools.Method(typeof(Town), "mg_disappear", null, null);
			var transpiler3 = helper.Reflection.GetMethod(typeof(MagGlassFix), "MGInitiateTranspiler", true).MethodInfo;
			var transpiler4 = helper.Reflection.GetMethod(typeof(MagGlassFix), "MGSpeechTranspiler", true).MethodInfo;
			var transpiler5 = helper.Reflection.GetMethod(typeof(MagGlassFix), "MGDisappearTranspiler", true).MethodInfo;
			harmony.Patch(original: original3, prefix: null, postfix: null, transpiler: new HarmonyMethod(transpiler3));
			harmony.Patch(original: original4, prefix: null, postfix: null, transpiler: new HarmonyMethod(transpiler4));
			harmony.Patch(original: original5, prefix: null, postfix: null, transpiler: new HarmonyMethod(transpiler5));
		}
	}
}
