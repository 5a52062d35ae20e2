/*
 * A static volume shared by every MMusic, 0 until something assigns it.
 */
using UnityEngine;

public class MMusic : MonoBehaviour
{
	public static float volume;
}
