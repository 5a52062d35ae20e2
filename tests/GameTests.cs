/*
 * Unit tests sharing one camera, MApplication instance and scene held in static fields, so Screen
 * sizes, flags and every created object carry over between tests. They check level and startup
 * settings, platform detection, view fitting, backdrop layout on resize, widget lookup and
 * layering, and LocalAnim's offset.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Static initialisers run in textual order, so the camera is already Camera.main when
	/// MApplication.instance is first read.
	/// </summary>
	static Camera camera = Add<Camera>("camera");
	static MApplication app = MApplication.instance;
	static MScene scene = Add<MScene>("scene");

	static T Add<T>(string name) where T : Component, new()
	{
		GameObject gameObject = new GameObject(name);
		gameObject.AddComponent<Renderer>();
		return gameObject.AddComponent<T>();
	}

	static void SetScreen(int width, int height)
	{
		Screen.width = width;
		Screen.height = height;
		Screen.dpi = 320;
	}

	[Fact]
	public void InstanceLoadsLevelsAndProfile()
	{
		// Steps currentLevel from -1 to 3 and expects level info only for 0, 1 and 2, so
		// out-of-range indices give null.
		for (app.currentLevel = -1; app.currentLevel < 4; app.currentLevel++)
			Assert.Equal(app.currentLevel is >= 0 and < 3, app.currentLevelInfo != null);
		Assert.Equal(1, MSound.volume);
		Assert.Equal(1, MMusic.volume);
		Assert.Equal(-1, Screen.sleepTimeout);
	}

	[Fact]
	public void IsDesktop()
	{
		Application.platform = RuntimePlatform.OSXPlayer;
		Assert.True(app.isDesktop());
		Application.platform = RuntimePlatform.Android;
		Assert.False(app.isDesktop());
	}

	[Fact]
	public void ResizeFitsDesignSizeToView()
	{
		SetScreen(720, 1380);
		app.resize();
		Assert.Equal(new Rect(0, 100, 720, 1280), app.viewArea);
		app.hasBanner = false;
		SetScreen(1920, 1080);
		app.resize();
		// The banner is turned back on only after resize, so the 1920x1080 view is measured
		// without it and fills the screen; 1.5 is 1920/1280 and also 1080/720.
		app.hasBanner = true;
		Assert.Equal(new Rect(0, 0, 1920, 1080), app.viewArea);
		Assert.Equal(1.5, app.scaleFactor);
	}

	[Fact]
	public void SceneCoversViewAndRelayoutsOnResize()
	{
		MSprite back = Add<MSprite>("back4");
		scene.back = back.gameObject;
		back.renderer.bounds = new Bounds(new Vector3(8, 8));
		SetScreen(1920, 1080);
		scene.gameObject.SendMessage("Start");
		Assert.Equal(1.6, back.scaleY, 4);
		Assert.Equal(1 / 3.0, back.y, 4);
		SetScreen(720, 1380);
		scene.gameObject.SendMessage("OnGUI");
		Assert.Equal(1.484, back.scaleX, 3);
		Assert.Single(Object.FindObjectsOfType(typeof(Texture)));
	}

	[Fact]
	public void WidgetsAreFoundByNameAndPutOnLayers()
	{
		Assert.Same(Add<MButton>("button"), scene.getButton("button"));
		Assert.Same(Add<MLabel>("label"), scene.getLabel("label"));
		Assert.Same(Add<MSprite>("sprite"), scene.getSprite("sprite"));
		Assert.Same(Add<MSound>("sound"), scene.getSound("sound"));
		scene.back = GameObject.Find("sprite");
		scene.distribToLayer();
		Assert.Equal("ui", scene.getLabel("label").renderer.sortingLayerName);
		Assert.Equal("back", scene.back.renderer.sortingLayerName);
	}

	[Fact]
	public void LocalAnimOffsetsWhilePlayingAndOneFrameAfter()
	{
		Animation animation = Add<Animation>("anim7");
		animation.transform.position = new Vector3(1, 2);
		animation.gameObject.AddComponent<LocalAnim>();
		for (int frame = 0; frame < 3; frame++)
		{
			// Frame 0 plays and frames 1 and 2 do not; the position is reset each frame, and the
			// expected (1,2) on frames 0 and 1 shows LocalAnim reapplies the offset while playing
			// and for one frame after.
			animation.isPlaying = frame == 0;
			animation.transform.localPosition = new Vector3();
			animation.gameObject.SendMessage("LateUpdate");
			Assert.Equal(frame < 2 ? new Vector3(1, 2) : new Vector3(), animation.transform.position);
		}
	}
}
