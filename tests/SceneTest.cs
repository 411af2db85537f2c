using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on the start program's scene, with no saved prefs, and types its commands.
/// </summary>
public class SceneTest : IDisposable
{
	TextWriter console = Console.Out;
	protected StringWriter Output = new StringWriter();

	public SceneTest()
	{
		Console.SetOut(Output);
		PlayerPrefs.DeleteAll();
		Program.Build();
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	protected string Run(params string[] lines)
	{
		int start = Output.GetStringBuilder().Length;
		foreach (string line in lines)
			Program.Run(line);
		return Output.ToString().Substring(start);
	}

	protected GameObject Find(string path)
	{
		return FindchildWithCondition.Instance.FindChild(Program.Root.transform, path).gameObject;
	}

	protected T Get<T>(string path)
	{
		return Find(path).GetComponent<T>();
	}

	/// <summary>
	/// The Android side reports the product paid, as UnitySendMessage would.
	/// </summary>
	protected void Paid(string id)
	{
		MonoSingleton<CallAndroidHelper>.instance.gameObject.SendMessage("javaToU3d_msg", id);
	}

	protected int Gems
	{
		get { return Get<Backpack>("Backpack").Gem; }
	}
}
