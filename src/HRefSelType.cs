/// <summary>
/// Chooses between spriting and default reference selection.
/// </summary>
public enum HRefSelType 
{
  RefSelSpriting,
  RefSelDefault
}
