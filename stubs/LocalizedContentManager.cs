using System;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

// Stand-in for the game's content manager over the folder Content beside the build. With no graphics
// device, a texture holds no pixels.
namespace StardewValley {
	public class LocalizedContentManager {
		public T Load<T>(string assetName) {
			if(!File.Exists(Path.Combine(AppContext.BaseDirectory, "Content", assetName.Replace('\\', '/') + ".xnb"))) {
				throw new ContentLoadException("No asset " + assetName);
			}
			Texture2D texture = (Texture2D)RuntimeHelpers.GetUninitializedObject(typeof(Texture2D));
			GC.SuppressFinalize(texture);
			texture.Name = assetName;
			return (T)(object)texture;
		}
	}
}
