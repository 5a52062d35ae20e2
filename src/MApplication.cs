/*
 * Holds one lazily created application state: the selected character, level, time and profile,
 * plus the screen layout. The constructor loads levels, profile volumes and localization, and
 * resize derives the view rectangle, design resolution, scale factor, camera size and world-space
 * view.
 */
using UnityEngine;

public class MApplication
{
	static MApplication _instance;
	public static MApplication instance 
	{ 
		get {		
			if(_instance == null)
			{
				_instance = new MApplication();
				// This runs after _instance is assigned, so the uses of instance inside resize
				// return this object instead of recursing.
				_instance.resize();
			}
				
			return _instance;		
		}	
	}
	
	public int character = 0 ;
	public int time = 120;
	public int currentLevel = 0;
	LevelsInfo levelsInfo;
	public BaseProfile profile;
	
	public Rect viewArea = new Rect();
	public Rect worldViewArea = new Rect();
	public float appWidth;
	public float appHeight;
	public bool hasBanner = true;
	public float scaleFactor = 1.0f;
	
	MApplication()
	{
		levelsInfo = new LevelsInfo("xml/levels");
		profile = new BaseProfile();
		MSound.volume = profile.soundVolume;
		MMusic.volume = profile.musicVolume;
		Localization.setDictionary("xml/localisation");
		Localization.setLanguage("language");
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	public bool isDesktop()
	{
		return 	Application.platform == RuntimePlatform.WindowsEditor ||
				Application.platform == RuntimePlatform.OSXWebPlayer ||
				Application.platform == RuntimePlatform.WindowsWebPlayer ||
				Application.platform == RuntimePlatform.WindowsPlayer ||
				Application.platform == RuntimePlatform.OSXPlayer;
	}
	
	public LevelInfo currentLevelInfo{ get{ return currentLevel >= 0 && currentLevel < levelsInfo.levels.Count ? levelsInfo.levels[currentLevel] : null; } }
	
	public void resize()
	{
		if(hasBanner)
			MBanner.resize();
		// Screen coordinates start at the bottom-left, so an offset of the banner height leaves
		// out a strip at the bottom.
		viewArea.Set(0, !hasBanner?0:MBanner.height, Screen.width, Screen.height- (!hasBanner?0:MBanner.height));		
		if(Screen.width > Screen.height)
		{
			appWidth = 1280;
			appHeight = 720;
		}
		else
		{
			appWidth = 720;
			appHeight = 1280;
		}
		// The larger ratio makes the design area cover the view: a 1920x1000 view gives max(1.5,
		// 1.39) = 1.5.
		scaleFactor = Mathf.Max(viewArea.width / appWidth, viewArea.height / appHeight);
		// The visible world height is twice this, or appHeight/100: 12.8 units in portrait and 7.2
		// in landscape.
		Camera.main.orthographicSize = 0.005f * instance.appHeight;
		Vector3 v0 = Camera.main.ScreenToWorldPoint(new Vector3(viewArea.x, viewArea.y));
		Vector3 v1 = Camera.main.ScreenToWorldPoint(new Vector3(viewArea.xMax, viewArea.yMax));
		worldViewArea.Set(v0.x, v0.y, v1.x - v0.x, v1.y - v0.y);
	}
	
}
