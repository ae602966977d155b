// Stand-in for SMAPI's IReflectedMethod.
namespace StardewModdingAPI {
	public interface IReflectedMethod {
		System.Reflection.MethodInfo MethodInfo { get; }
	}
}
