/*
 * Base scene behaviour that rebuilds layout whenever the screen size changes, as detected in
 * OnGUI. Each rebuild refreshes MApplication's layout, fits the background, and calls OnResize on
 * every MUIComponent, then the subclass's OnResize hook.
 */
using UnityEngine;

public class MScene : MonoBehaviour 
{
	public GameObject back;
	Vector2 screenSize;
	
	void Start () 
	{
		screenSize = new Vector2();
		// The interface is built before the first resizeBase, so any components it creates are
		// included in the initial layout pass.
		InitGui();
		resizeBase();
	}

	//начальная инициализация интерфейса
	protected virtual void InitGui()
	{
		
	}
	
	//метод для обработки изменения размеров
	protected virtual void OnResize()
	{
		
	}
	
	void OnGUI()
	{
		// screenSize starts at zero but is already set by Start, so this triggers only on real
		// size changes.
		if(screenSize.x != Screen.width || screenSize.y != Screen.height)
			resize();
		
		if(MApplication.instance.hasBanner)
			GUI.DrawTexture(new Rect(0, Screen.height - MBanner.height, Screen.width, MBanner.height), MAssets.getTexture("banner/banner"));
	}
	
	void resize()
	{
		resizeBase();
		OnResize();
	}
	
	void resizeBase()
	{
		MApplication.instance.resize();
		screenSize.Set(Screen.width, Screen.height);	
		
		if(back != null)
		{
			MSprite sprite = back.GetComponent(typeof(MSprite)) as MSprite;
			sprite.scaleX = sprite.scaleY = 1.0f;
			
			// The larger ratio scales the background to cover the whole world view, cropping the
			// other axis, and it is then centred.
			sprite.scaleY = sprite.scaleX = Mathf.Max(MApplication.instance.worldViewArea.width / sprite.width, MApplication.instance.worldViewArea.height / sprite.height);
		
			sprite.x = MApplication.instance.worldViewArea.x + MApplication.instance.worldViewArea.width * 0.5f;
			sprite.y = MApplication.instance.worldViewArea.y + MApplication.instance.worldViewArea.height * 0.5f;
		}
		resizeGUI();
	}
	
	void resizeGUI()
	{
		MUIComponent[] uis = FindObjectsOfType(typeof(MUIComponent)) as MUIComponent[];
		foreach(MUIComponent ui in uis)
		{
			ui.OnResize();
		}
	}
	
	public void distribToLayer()
	{
		MUIComponent[] uis = FindObjectsOfType(typeof(MUIComponent)) as MUIComponent[];
		foreach(MUIComponent ui in uis)
		{
			ui.gameObject.renderer.sortingLayerName = "ui";
		}
		
		// Unlike resizeBase, this does not check back for null.
		back.renderer.sortingLayerName = "back";
	}
	
	//-- Widget getters
	
	public MButton getButton(string name)
	{
		// GameObject.Find returns null when no active object has this name, so GetComponent then
		// throws; the other getters behave the same way.
		return GameObject.Find(name).GetComponent(typeof(MButton)) as MButton;
	}
	
	public MLabel getLabel(string name)
	{
		return GameObject.Find(name).GetComponent(typeof(MLabel)) as MLabel;
	}
	
	public MSprite getSprite(string name)
	{
		return GameObject.Find(name).GetComponent(typeof(MSprite)) as MSprite;
	}
	
	public MSound getSound(string name)
	{
		return GameObject.Find(name).GetComponent(typeof(MSound)) as MSound;
	}
}
