/*
 * Builds a camera, an 8x8 backdrop sprite, a label and an animated object, then runs Start once at
 * 1920x1080. It then drives three frames of OnGUI and LateUpdate by hand, turning the screen to
 * portrait on frame 2 and stopping the animation on frame 3. Each frame it prints the view area
 * and positions, and at the end the sorting layers.
 */
#:project ../src/Game.csproj
using UnityEngine;

new GameObject("camera").AddComponent<Camera>();
GameObject back = new GameObject("back"), widget = new GameObject("widget"), animated = new GameObject("animated");
back.AddComponent<Renderer>().bounds = new Bounds(new Vector3(8, 8));
back.AddComponent<MSprite>();
widget.AddComponent<Renderer>();
widget.AddComponent<MLabel>();
animated.transform.position = new Vector3(1, 2);
Animation animation = animated.AddComponent<Animation>();
animated.AddComponent<LocalAnim>();
MScene scene = new GameObject("scene").AddComponent<MScene>();
scene.back = back;
(Screen.width, Screen.height, Screen.dpi) = (1920, 1080, 320);
scene.gameObject.SendMessage("Start");
for (int frame = 1; frame < 4; frame++)
{
	if (frame == 2) (Screen.width, Screen.height) = (1080, 1920);
	animation.isPlaying = frame < 3;
	animated.transform.localPosition = new Vector3(0, frame);
	scene.gameObject.SendMessage("OnGUI");
	animated.SendMessage("LateUpdate");
	Console.WriteLine($"frame {frame}: {MApplication.instance.worldViewArea}, back {back.transform.localScale} {back.transform.position}, animated {animated.transform.position}");
}
scene.distribToLayer();
Console.WriteLine($"back {back.renderer.sortingLayerName}, widget {widget.renderer.sortingLayerName}");
