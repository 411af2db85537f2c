/*
 * Builds a headless scene from the game's scripts, then drives it from standard input, one command
 * a line. Build must run first: it fills Root, sets the scripts' references while the tree is
 * inactive, then activates the tree and steps one frame. Each later line goes to Run. Run either
 * steps time for wait, or acts on the object found by its slash path under Root and then advances
 * one frame. Make creates objects along the same kind of slash path.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: does Unity's part. It builds the scene that the scripts expect, then runs a frame
/// after each command typed on standard input: click, press, drag, wait, show.
/// </summary>
public static class Program
{
	/// <summary>
	/// Fixed frame of 0.03125 seconds; wait runs as many as fit, and every other line runs one.
	/// </summary>
	public const float Frame = 1f / 32;
	public static GameObject Root;

	public static void Main()
	{
		Build();
		string line;
		while ((line = Console.ReadLine()) != null)
			Run(line);
	}

	public static void Run(string line)
	{
		// Split on single spaces, so a doubled space yields an empty word in that place.
		string[] words = line.Trim().Split(' ');
		if (words[0] == "wait")
		{
			// The limit is parsed again on each test, and steps run while time is below it. So
			// wait 0.1 runs four steps (at 0, 0.03125, 0.0625 and 0.09375), wait 0 runs none, and
			// no extra frame follows.
			for (float t = 0; t < float.Parse(words[1]); t += Frame)
				Engine.Step(Frame);
			return;
		}
		// With no path the target is Root, so a bare show prints the whole scene.
		Transform target = words.Length > 1 ? FindchildWithCondition.Instance.FindChild(Root.transform, words[1]) : Root.transform;
		if (target == null)
			Console.WriteLine("not found: " + words[1]);
		else if (words[0] == "click")
			target.gameObject.SendMessage("OnClick");
		else if (words[0] == "press")
			target.gameObject.SendMessage("OnPress", bool.Parse(words[2]));
		else if (words[0] == "drag")
			target.gameObject.SendMessage("OnDrag", new Vector2(float.Parse(words[2]), float.Parse(words[3])));
		else if (words[0] == "show")
			Show(target);
		else if (words[0] != "")
			Console.WriteLine("commands: click PATH, press PATH true|false, drag PATH X Y, wait SECONDS, show [PATH]");
		// Runs after every command but wait, including unknown commands, blank lines and paths
		// that were not found.
		Engine.Step(Frame);
	}

	static void Show(Transform t)
	{
		// active is false if any ancestor is hidden, so a child of a hidden panel prints hidden.
		string line = FindchildWithCondition.Instance.GetPath(t) + (t.gameObject.active ? " shown" : " hidden");
		// Position prints only away from the origin, and rotation only when w is non-zero, which
		// skips a rotation left all zero.
		if (t.position.x != 0 || t.position.y != 0 || t.position.z != 0)
			line += " " + t.position;
		if (t.rotation.w != 0)
			line += " " + t.rotation;
		UILabel label = t.GetComponent<UILabel>();
		if (label != null)
			line += " \"" + label.text + "\"";
		UIProgressBar bar = t.GetComponent<UIProgressBar>();
		if (bar != null)
			line += " value=" + bar.value;
		Backpack backpack = t.GetComponent<Backpack>();
		if (backpack != null)
			line += " gem=" + backpack.Gem + " gold=" + backpack.Gold;
		Console.WriteLine(line);
		for (int i = 0; i < t.childCount; i++)
			Show(t.GetChild(i));
	}

	/// <summary>
	/// The scene: built hidden so that each script's inspector values are set before its Awake,
	/// then shown, run for one frame, and the panels that open later hidden.
	/// </summary>
	public static void Build()
	{
		// Invariant culture, so wait and drag numbers parse with a dot and values print alike on
		// every machine.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Engine.Clear();
		Root = new GameObject("Scene");
		// Every object made below sits under this inactive root, so it stays inactive too until
		// the whole tree is activated.
		Root.SetActiveRecursively(false);

		Add<FakeLoading>("Loading").Bar = Add<UIProgressBar>("Loading/Bar");
		Add<Backpack>("Backpack");
		Add<Sounds>("Sounds").Clips = new AudioClip[] { Clip("system_button"), Clip("system_crystal"), Clip("system_money") };
		Add<AndroidListener>("AndroidListener");
		Player player = Add<Player>("Player");
		player.Name = "小明";
		// Make finds the existing Player object, so PlayerController joins Player on it.
		Add<PlayerController>("Player");
		Add<UILabel>("Player/Name");
		Add<NameDisplay>("Player/Name");
		// One entry per state, each showing its own child; the Run child is hidden once Build
		// ends, leaving the Walk child shown.
		Add<MoveStateShowHide>("MoveState").List = new MoveStateShowHide.ShowParam[] {
			new MoveStateShowHide.ShowParam { Listener = PlayerController.MoveState.Walk, Show = true, Target = Make("MoveState/Walk") },
			new MoveStateShowHide.ShowParam { Listener = PlayerController.MoveState.Run, Show = true, Target = Make("MoveState/Run") }
		};
		Button("Run");
		Add<RunButton>("Run");

		BuildSettings();
		ShopPanel shop = BuildShop();
		BuildSpecialSell();

		Rate rate = Add<Rate>("Rate");
		Add<PanelCloseRegister>("Rate");
		rate.Panel = rate.gameObject;
		rate.Button = Button("Rate/OK");
		rate.Close = Button("Rate/Close");
		Toggle("RateButton", rate.gameObject);

		Button("Back");
		Add<PanelBack>("Back");

		Button("Remove");
		Add<RemoveButton>("Remove");
		YesNoDialog dialog = Add<YesNoDialog>("Dialog");
		dialog.Text = Add<UILabel>("Dialog/Text");
		dialog.Yes = Button("Dialog/Yes");
		dialog.No = Button("Dialog/No");
		Add<BuildingManager>("Buildings").NearBuilding = Make("Buildings/House");

		Camera camera = Add<Camera>("Camera");
		// Only layer 8 (mask 256), drawn in the lower half of the viewport.
		camera.cullingMask = 1 << 8;
		camera.rect = new Rect(0, 0, 1, 0.5f);
		TouchToRotate orbit = Add<TouchToRotate>("Camera");
		orbit.Target = camera.transform;
		orbit.Center = player.transform;
		Add<Camera>("OutlineCamera");
		Outline outline = Add<Outline>("OutlineCamera");
		outline.scale = 1.05f;
		outline.OutlineShader = new Shader { name = "Outline" };
		outline.Target = camera;

		Add<Renderer>("Effect").sharedMaterial = new Material(new Shader { name = "Particles" });
		Add<SetRenderQueue>("Effect");

		BuildingFinishView view = Add<BuildingFinishView>("FinishView");
		Add<SpecialSellListener>("FinishView")._finishView = view;
		Toggle("FinishView/OK", view.gameObject);

		Root.SetActiveRecursively(true);
		Engine.Step(Frame);
		foreach (GameObject panel in new GameObject[] { shop.gameObject, Make("SpecialPanel"), dialog.gameObject, Make("MoveState/Run") })
			panel.SetActiveRecursively(false);
	}

	static void BuildSettings()
	{
		Settings settings = Add<Settings>("Settings");
		// Paths ending in Label get the UILabel on that object and the rest on a Label child, as
		// Main/OK becomes Settings/Dialog/Main/OK/Label.
		foreach (string path in new string[] { "Main/OK", "Main/Table/Sounds", "Main/Table/Sounds/Sprite/OnLabel", "Main/Table/Sounds/Sprite/OffLabel",
			"Main/Table/Notification", "Main/Table/Notification/Sprite/OnLabel", "Main/Table/Notification/Sprite/OffLabel",
			"Main/Table/Sensitivity0", "Main/Table/ViewDist0", "Title" })
			Add<UILabel>("Settings/Dialog/" + path + (path.EndsWith("Label") ? "" : "/Label"));
		string table = "Settings/Dialog/Main/Table/";
		settings.SoundOn = Button(table + "Sounds/On");
		settings.SoundOff = Button(table + "Sounds/Off");
		settings.NotiOn = Button(table + "Notification/On");
		settings.NotiOff = Button(table + "Notification/Off");
		settings.Sensitivity = Add<UIProgressBar>(table + "Sensitivity0/Bar");
		settings.SensitivityLabel = Add<UILabel>(table + "Sensitivity0/Value");
		settings.ViewDist = Add<UIProgressBar>(table + "ViewDist0/Bar");
		settings.ViewDistLabel = Add<UILabel>(table + "ViewDist0/Value");
	}

	static ShopPanel BuildShop()
	{
		ShopPanel shop = Add<ShopPanel>("Shop");
		Add<YcPageContainer>("Shop");
		Add<PanelCloseRegister>("Shop");
		shop.Gem = Add<YcPage>("Shop/Gem");
		shop.Coin = Add<YcPage>("Shop/Coin");
		// Six packs, BuyBox1 to BuyBox6, with Id 0 to 5 and the matching price as label text.
		string[] prices = { "$6", "$12", "$30", "$68", "$168", "$328" };
		for (int i = 0; i < prices.Length; i++)
		{
			string box = "Shop/Gem/BuyBox" + (i + 1) + "/Buy";
			BuyGem gem = Add<BuyGem>(box);
			gem.Id = i;
			// Buy buttons get a plain UIButton, without the ClickSound that Button adds.
			gem.Button = Add<UIButton>(box);
			gem.Label = Add<UILabel>(box + "/Label");
			gem.Label.text = prices[i];
		}
		// Gold is 100 per gem: 10, 50 and 100 gems give 1000, 5000 and 10000 gold.
		int[] gems = { 10, 50, 100 };
		for (int i = 0; i < gems.Length; i++)
		{
			string box = "Shop/Coin/BuyBox" + (i + 1) + "/Buy";
			BuyGold gold = Add<BuyGold>(box);
			gold.GemNum = gems[i];
			gold.GoldNum = gems[i] * 100;
			gold.Button = Add<UIButton>(box);
			gold.Label = Add<UILabel>(box + "/Label");
		}
		Button("GemButton").onClick.Add(new EventDelegate(shop.ShowGem));
		Button("CoinButton").onClick.Add(new EventDelegate(shop.ShowCoin));
		return shop;
	}

	static void BuildSpecialSell()
	{
		SpecialSellPanel panel = Add<SpecialSellPanel>("SpecialPanel");
		Add<PanelCloseRegister>("SpecialPanel");
		panel.Buy = Button("SpecialPanel/Main/Buy");
		foreach (string path in new string[] { "Buy/Label", "Price", "Note", "Center/Animal/Label", "Center/GEM/Label" })
			Add<UILabel>("SpecialPanel/Main/" + path);
		panel.TimeLeft = Add<UILabel>("SpecialPanel/Main/TimeLeft");
		Button("SpecialSell");
		SpecialSell sell = Add<SpecialSell>("SpecialSell");
		sell.TimeLeft = Add<UILabel>("SpecialSell/TimeLeft");
		sell.Panel = panel.gameObject;
	}

	/// <summary>
	/// Walks the path from Root one name at a time and creates any missing child. A later call with
	/// the same path returns the object an earlier call made, so several Adds stack components on
	/// it.
	/// </summary>
	static GameObject Make(string path)
	{
		Transform t = Root.transform;
		foreach (string name in path.Split('/'))
		{
			Transform child = t.Find(name);
			if (child == null)
			{
				child = new GameObject(name).transform;
				child.parent = t;
			}
			t = child;
		}
		return t.gameObject;
	}

	static T Add<T>(string path) where T : Component
	{
		return Make(path).AddComponent<T>();
	}

	static AudioClip Clip(string name)
	{
		return new AudioClip { name = name };
	}

	/// <summary>
	/// A button with the click sound, as the buttons that have no sound of their own.
	/// </summary>
	static UIButton Button(string path)
	{
		// Each call adds a new ClickSound and UIButton, so calling it twice on one path gives two
		// of each.
		Add<ClickSound>(path);
		return Add<UIButton>(path);
	}

	static void Toggle(string path, GameObject target)
	{
		SetEnable toggle = Add<SetEnable>(path);
		// The lambda keeps this toggle and target, so each click calls Set on the same object.
		Button(path).onClick.Add(new EventDelegate(() => toggle.Set(target)));
	}
}
