/// <summary>
/// The commands that CheatsSystem.Execute switches on, one per key of its keys array.
/// </summary>
public enum CheatsSystemEnum
{
	LoadMap,
	GiveMoney,
	GODMode,
	Help
}
