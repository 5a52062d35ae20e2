/// <summary>
/// Adds nothing to MUIComponent; the tests expect labels on the ui sorting layer.
/// </summary>
public class MLabel : MUIComponent
{
}
