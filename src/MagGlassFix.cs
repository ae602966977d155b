/*
 * Harmony transpilers for three Town methods that redirect each loaded "Characters\\Krobus" string
 * to "Characters\\Krobus2". All other instructions keep their opcodes and operands.
 */
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using Microsoft.Xna.Framework;
using StardewValley;
using StardewValley.Locations;

namespace UnderdarkSewer {
	public static class MagGlassFix {
		
		private static IEnumerable<CodeInstruction> ChangeFileName(IEnumerable<CodeInstruction> instructions) {
			List<CodeInstruction> list = new List<CodeInstruction>(instructions);
			for(int i = 0; i < list.Count; ++i) {
				// Operands of instructions other than ldstr are written back unchanged, so only
				// matching string loads change.
				list[i].operand = list[i].opcode == System.Reflection.Emit.OpCodes.Ldstr && list[i].operand.Equals("Characters\\Krobus") ? "Characters\\Krobus2" : list[i].operand;
			}
			return list;
		}

		/// <summary>
		/// All three transpilers share ChangeFileName and only pass their instructions through to
		/// it.
		/// </summary>
		private static IEnumerable<CodeInstruction> MGInitiateTranspiler(IEnumerable<CodeInstruction> instructions) {
			return ChangeFileName(instructions);
		}

		private static IEnumerable<CodeInstruction> MGSpeechTranspiler(IEnumerable<CodeInstruction> instructions) {
			return ChangeFileName(instructions);
		}

		private static IEnumerable<CodeInstruction> MGDisappearTranspiler(IEnumerable<CodeInstruction> instructions) {
			return ChangeFileName(instructions);
		}
	}
}
