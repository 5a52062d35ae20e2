/*
 * Loads a text resource as XML and adds one empty LevelInfo per level element, at any nesting
 * depth, in document order.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class LevelsInfo
{
	public List<LevelInfo> levels = new List<LevelInfo>();
	
	public LevelsInfo(string path)
	{
		XmlDocument xml = new XmlDocument();
		xml.LoadXml((Resources.Load(path) as TextAsset).text);
		foreach(XmlNode node in xml.GetElementsByTagName("level"))
			levels.Add(new LevelInfo());
	}
}
