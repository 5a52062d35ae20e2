/*
 * Loads a texture resource by path, giving null if missing or not a texture.
 */
using UnityEngine;

public class MAssets
{
	public static Texture getTexture(string path)
	{
		return Resources.Load(path) as Texture;
	}
}
