/*
 * Returns a copy of a color with only its alpha replaced.
 */
using UnityEngine;

public static class UnityUtil
{
	public static Color ApplyColorAlpha(Color color, float alpha)
	{
		color.a = alpha;
		return color;
	}
}
