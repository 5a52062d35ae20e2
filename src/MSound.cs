/*
 * A static volume shared by every MSound, 0 until something assigns it.
 */
using UnityEngine;

public class MSound : MonoBehaviour
{
	public static float volume;
}
