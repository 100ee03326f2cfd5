/// <summary>
/// A static revive count that survives scene loads; reward videos raise it.
/// </summary>
public static class KGlobal
{
	public static int revivenum;
}
