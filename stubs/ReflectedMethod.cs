// Stand-in for the method that SMAPI's reflection helper found.
namespace StardewModdingAPI {
	public record ReflectedMethod(System.Reflection.MethodInfo MethodInfo) : IReflectedMethod;
}
