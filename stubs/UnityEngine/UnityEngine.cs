// Stand-in for the Unity engine: only the members the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
namespace UnityEngine;
public record struct Vector2(float x, float y) { public void Set(float x, float y) { this = new(x, y); } }
public record struct Vector3(float x, float y, float z = 0) { public static Vector3 operator +(Vector3 a, Vector3 b) { return new(a.x + b.x, a.y + b.y, a.z + b.z); } }
public record struct Rect(float x, float y, float width, float height)
{
	public float xMax { get { return x + width; } }
	public float yMax { get { return y + height; } }
	public void Set(float x, float y, float width, float height) { this = new(x, y, width, height); }
}
public record struct Bounds(Vector3 size);
public static class Mathf { public static float Max(float a, float b) { return Math.Max(a, b); } }
public static class Screen { public static int width, height, sleepTimeout; public static float dpi; }
public static class SleepTimeout { public const int NeverSleep = -1; }
public enum RuntimePlatform { WindowsEditor, OSXWebPlayer, WindowsWebPlayer, WindowsPlayer, OSXPlayer, Android }
public static class Application { public static RuntimePlatform platform; }
public class Object
{
	protected static List<Object> all = new();
	public string name;
	public Object() { all.Add(this); }
	public static Object[] FindObjectsOfType(Type type)
	{
		Object[] found = all.FindAll(type.IsInstanceOfType).ToArray(), typed = (Object[])Array.CreateInstance(type, found.Length);
		Array.Copy(found, typed, found.Length);
		return typed;
	}
}
public class GameObject : Object
{
	List<Component> components = new();
	public Transform transform;
	public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
	public Renderer renderer { get { return GetComponent(typeof(Renderer)) as Renderer; } }
	public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }
	public static GameObject Find(string name) { return all.Find(o => o is GameObject && o.name == name) as GameObject; }
	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		Call(component, "Awake");
		return component;
	}
	/// <summary>
	/// Silently skips components without the method, whereas Unity's default SendMessage logs an
	/// error when no component receives it.
	/// </summary>
	public void SendMessage(string name)
	{
		foreach (Component component in components)
			Call(component, name);
	}

	static void Call(Component component, string name)
	{
		MethodInfo method = null;
		for (Type type = component.GetType(); method == null && type != null; type = type.BaseType)
			method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		method?.Invoke(component, null);
	}
}
public class Component : Object
{
	public GameObject gameObject;
	public Transform transform { get { return gameObject.transform; } }
	public Renderer renderer { get { return gameObject.renderer; } }
	public Animation animation { get { return gameObject.GetComponent(typeof(Animation)) as Animation; } }
}
public class MonoBehaviour : Component { }
public class Transform : Component
{
	public Vector3 position;
	public Vector3 localScale = new(1, 1, 1);
	/// <summary>
	/// localPosition and position are one field here, unlike Unity, where localPosition is relative
	/// to the parent.
	/// </summary>
	public Vector3 localPosition { get { return position; } set { position = value; } }
}
public class Renderer : Component { public string sortingLayerName; public Bounds bounds; }
public class Animation : Component { public bool isPlaying; }
public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
public class Camera : Component
{
	public static Camera main;
	public float orthographicSize;
	/// <summary>
	/// The first Camera built becomes main, whereas Unity picks the camera tagged MainCamera.
	/// </summary>
	public Camera() { main ??= this; }
	public Vector3 ScreenToWorldPoint(Vector3 p)
	{
		float unit = 2 * orthographicSize / Screen.height;
		return transform.position + new Vector3((p.x - Screen.width / 2f) * unit, (p.y - Screen.height / 2f) * unit);
	}
}
public class Texture : Object { }
public class TextAsset : Object { public string text; }
public static class Resources
{
	public static Object Load(string path)
	{
		foreach (string file in Directory.GetFiles(AppContext.BaseDirectory + "Resources", path + ".*"))
			return file.EndsWith(".png") ? new Texture { name = path } : new TextAsset { text = File.ReadAllText(file) };
		return null;
	}
}
/// <summary>
/// Only prints the texture name and rectangle instead of drawing.
/// </summary>
public static class GUI { public static void DrawTexture(Rect rect, Texture texture) { Console.WriteLine("GUI.DrawTexture " + texture.name + " " + rect); } }
