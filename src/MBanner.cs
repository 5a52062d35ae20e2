/*
 * Banner height is 50 scaled by dpi/160, never under 50, so 320 dpi gives 100.
 */
using UnityEngine;

public class MBanner
{
	public static float height;
	
	public static void resize()
	{
		height = 50 * Mathf.Max(Screen.dpi, 160) / 160;
	}
}
