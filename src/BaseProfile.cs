/// <summary>
/// Holds sound and music volumes, each starting at full 1.0.
/// </summary>
public class BaseProfile
{
	public float soundVolume = 1.0f;
	public float musicVolume = 1.0f;
}
