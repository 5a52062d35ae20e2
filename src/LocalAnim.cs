/*
 * Adds the object's starting local position after each animated frame, so the Animation's position
 * curves act as offsets from that start.
 */
using UnityEngine;


[RequireComponent (typeof (Animation))]
public class LocalAnim : MonoBehaviour
{
    private Vector3 localPos;
    private bool wasPlaying;

    void Awake ()
    {
        localPos = transform.localPosition;
        wasPlaying = false;
    }
	
    void LateUpdate()
    {
        if (!animation.isPlaying && !wasPlaying)
            return;
        transform.localPosition += localPos;
        wasPlaying = animation.isPlaying;
    }
}
