// Stand-in for the game's AnimatedSprite: which sheet, and the frame size in it.
namespace StardewValley {
	public record AnimatedSprite(string textureName, int currentFrame, int spriteWidth, int spriteHeight);
}
