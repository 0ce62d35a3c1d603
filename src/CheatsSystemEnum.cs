/// <summary>
/// The commands that CheatsSystem.FinalMethod switches on, one per key of its keys array.
/// </summary>
public enum CheatsSystemEnum
{
	LoadMap,
	GiveMoney,
	GODMode,
	Help
}
