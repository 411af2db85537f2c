/// <summary>
/// Declares only a delegate type, Generator, taking and returning nothing.
/// </summary>
public static class DllLoader
{
	public delegate void Generator();
}
