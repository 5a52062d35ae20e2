/*
 * Exposes a sprite's world position and scale as separate x, y, scaleX and scaleY properties, and
 * its size from renderer bounds.
 */
using UnityEngine;

public class MSprite : MUIComponent
{
	/// <summary>
	/// Vector3 is a struct, so each setter rebuilds the whole vector, keeping the other axis and z.
	/// </summary>
	public float x { get { return transform.position.x; } set { transform.position = new Vector3(value, y, transform.position.z); } }
	public float y { get { return transform.position.y; } set { transform.position = new Vector3(x, value, transform.position.z); } }
	public float scaleX { get { return transform.localScale.x; } set { transform.localScale = new Vector3(value, scaleY, transform.localScale.z); } }
	public float scaleY { get { return transform.localScale.y; } set { transform.localScale = new Vector3(scaleX, value, transform.localScale.z); } }
	public float width { get { return renderer.bounds.size.x; } }
	public float height { get { return renderer.bounds.size.y; } }
}
