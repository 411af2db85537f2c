/// <summary>
/// Holds one static flag, IsPreload, shared process-wide and false until set.
/// </summary>
public static class ActiveAllPreload
{
	public static bool IsPreload;
}
