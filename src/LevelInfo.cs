/// <summary>
/// Carries no data; LevelsInfo creates one per level XML element.
/// </summary>
public class LevelInfo
{
}
