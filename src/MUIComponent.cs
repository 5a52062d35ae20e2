/*
 * Base for UI widgets; OnResize does nothing unless a subclass overrides it.
 */
using UnityEngine;

public class MUIComponent : MonoBehaviour
{
	public virtual void OnResize()
	{
	}
}
