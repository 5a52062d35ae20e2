/// <summary>
/// Adds nothing to MUIComponent; only its type sets it apart from other widgets.
/// </summary>
public class MButton : MUIComponent
{
}
