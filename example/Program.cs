/*
 * The start: plays Unity's part for the game in src/. It builds each scene from its list of
 * components, fills their inspector fields by one rule (one object per field name, UI objects
 * carrying an Image, placeholder sprites and clips, a null string holding its field name), then
 * reads commands from standard input:
 *   Class.Method [arg]  tap the button wired to that handler, then run one frame
 *   wait SECONDS        run that much game time at 30 frames a second
 *   back                press Android's Back key
 *   pause / resume      send the app to the background and back
 *   offline / online    change the device's reachability
 *   set NAME VALUE      drag the slider on NAME to VALUE
 *   show                print the scene and its objects
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Program
{
	static readonly string[] Ending = { "MoveEnd", "EndSystem", "AdmobHeader", "AdmobFooter", "AdmobBannerONf", "Daiarogu", "TextLocalizer" };

	public static readonly Dictionary<string, string[]> Scenes = new Dictionary<string, string[]>
	{
		["title"] = new[] { "FlagManager", "AudioManager", "FadeManager", "MovesTitle", "MoveOpening", "BgmManager", "AdmobHeader", "AdmobFooter", "AdmobOP", "Daiarogu", "nowload", "load_icon", "NowNetwork", "TextLocalizer", "Se_go", "Se_go2" },
		["room1"] = new[] { "Moves", "MoveAboutItems", "IconShowDel", "ItemIcon", "MovesWindow", "BgmManager", "No50box1Answer", "No50box2Answer", "No50box3Answer", "No50box4Answer", "No50box5Answer", "No50Anime1", "No50Anime2", "AdmobHeader", "AdmobFooterRoom1", "Daiarogu_room1", "AdmobBG", "AdUnityMaio", "sns", "SEmizu", "Se_go", "Se_go2", "NowNetwork", "TextLocalizer" },
		["ending1"] = Ending,
		["ending2"] = Ending,
	};

	// What a component asks its own object for, and the objects that components find by name.
	static readonly Dictionary<string, Type> Companions = new Dictionary<string, Type>
	{
		["AudioManager"] = typeof(AudioSource), ["EndSystem"] = typeof(AudioSource), ["FadeManager"] = typeof(Image), ["TextLocalizer"] = typeof(Text),
	};
	static readonly Dictionary<string, string> FoundByName = new Dictionary<string, string> { ["nowload"] = "NowLoading", ["NowNetwork"] = "on1" };
	// Panels that the scenes place away from x 0, where their close handlers put them.
	static readonly Dictionary<string, float> PlacedAt = new Dictionary<string, float>
	{
		["end1"] = 4500, ["Howto"] = -3000, ["storywindow"] = -7500, ["Mneuwindow"] = 3000, ["SNSwindow"] = -6500, ["BgmWindow"] = -4500,
	};
	// Objects that the scenes hold hidden: the item frames until an item is selected.
	static readonly string[] StartHidden = Enumerable.Range(1, 10).Select(n => "Waku" + n).ToArray();
	static readonly Dictionary<string, string> SliderHandlers = new Dictionary<string, string> { ["slider3"] = "BgmManager.click_slider" };
	static readonly Assembly Game = typeof(FlagManager).Assembly;

	public static void Main()
	{
		Start();
		string line;
		while (!Host.quitting && (line = Console.ReadLine()) != null)
		{
			Run(line);
		}
	}

	/// <summary>A fresh engine on an online Android phone, with the title scene loaded.</summary>
	public static void Start()
	{
		Host.Reset();
		Application.platform = RuntimePlatform.Android;
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Host.SceneBuilder = Build;
		SceneManager.LoadScene("title");
	}

	static void Build(string scene)
	{
		var made = new Dictionary<string, Component>();
		Component Make(string name, Type part)
		{
			if (!made.TryGetValue(name, out var c))
			{
				var go = new GameObject(name);
				made[name] = c = part == null ? go.transform : go.AddComponent(part);
			}
			return c;
		}
		object Value(Type t, string name)
		{
			if (t == typeof(GameObject)) return Make(name, typeof(Image)).gameObject;
			if (t == typeof(AudioSource) || t == typeof(Slider)) return Make(name, t);
			var asset = (UnityEngine.Object)Activator.CreateInstance(t);
			asset.name = name;
			return asset;
		}
		bool Fillable(Type t)
		{
			return t == typeof(GameObject) || t == typeof(AudioSource) || t == typeof(Slider) || t == typeof(Sprite) || t == typeof(AudioClip);
		}

		var components = new List<Component>();
		foreach (var name in Scenes[scene])
		{
			var go = Make(name, null).gameObject;
			components.Add(go.AddComponent(Game.GetType(name)));
			if (Companions.TryGetValue(name, out var companion) && go.AddComponent(companion) is Text text) text.text = name;
			if (FoundByName.TryGetValue(name, out var found)) Make(found, typeof(Image));
		}
		foreach (var c in components)
		{
			foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.FieldType == typeof(string) && f.GetValue(c) == null)
				{
					f.SetValue(c, f.Name);
				}
				else if (Fillable(f.FieldType))
				{
					f.SetValue(c, Value(f.FieldType, f.Name));
				}
				else if (f.FieldType.IsArray && Fillable(f.FieldType.GetElementType()) && f.GetValue(c) is Array old)
				{
					var array = Array.CreateInstance(f.FieldType.GetElementType(), old.Length);
					for (int i = 0; i < array.Length; i++) array.SetValue(Value(f.FieldType.GetElementType(), f.Name + "[" + i + "]"), i);
					f.SetValue(c, array);
				}
			}
		}
		foreach (var placed in PlacedAt)
		{
			if (made.TryGetValue(placed.Key, out var panel)) panel.transform.localPosition = new Vector3(placed.Value, 0, 0);
		}
		foreach (var name in StartHidden)
		{
			if (made.TryGetValue(name, out var hidden)) hidden.gameObject.SetActive(false);
		}
	}

	/// <summary>Carries out one command line.</summary>
	public static void Run(string line)
	{
		var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (parts.Length == 0) return;
		Console.WriteLine("> " + line.Trim());
		string arg = parts.Length > 1 ? parts[1] : null;
		switch (parts[0])
		{
			case "wait":
				int frames = (int)Math.Round(float.Parse(arg, CultureInfo.InvariantCulture) * Host.FramesPerSecond);
				for (int i = 0; i < frames && !Host.quitting; i++) Host.Frame();
				return;
			case "show":
				Show();
				return;
			case "back":
				Host.PressBack();
				break;
			case "pause":
			case "resume":
				Host.Pause(parts[0] == "pause");
				break;
			case "offline":
			case "online":
				Application.internetReachability = parts[0] == "online" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
				break;
			case "set":
				var nameValue = (arg ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
				var slider = nameValue.Length == 2 ? Host.Objects.FirstOrDefault(go => go.name == nameValue[0])?.GetComponent<Slider>() : null;
				if (slider == null) { Console.WriteLine("No slider " + arg); return; }
				slider.value = float.Parse(nameValue[1], CultureInfo.InvariantCulture);
				if (SliderHandlers.TryGetValue(nameValue[0], out var handler)) Tap(handler, null);
				break;
			default:
				if (!Tap(parts[0], arg)) return;
				break;
		}
		Host.Frame();
	}

	static bool Tap(string target, string arg)
	{
		int dot = target.IndexOf('.');
		var type = dot > 0 ? Game.GetType(target.Substring(0, dot)) : null;
		var component = type == null ? null : UnityEngine.Object.FindObjectOfType(type);
		var method = component == null ? null : type.GetMethod(target.Substring(dot + 1), BindingFlags.Public | BindingFlags.Instance);
		if (method == null)
		{
			Console.WriteLine("No button for " + target + " in this scene");
			return false;
		}
		object[] args;
		try
		{
			args = method.GetParameters().Select(p => Convert.ChangeType(arg, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		}
		catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
		{
			Console.WriteLine("The argument " + (arg == null ? "(none)" : "\"" + arg + "\"") + " does not fit " + target);
			return false;
		}
		try
		{
			method.Invoke(component, args);
		}
		catch (TargetInvocationException e)
		{
			Console.WriteLine("Exception in " + target + ": " + e.InnerException);
		}
		return true;
	}

	static void Show()
	{
		Console.WriteLine("scene " + Host.sceneName);
		foreach (var go in Host.Objects)
		{
			string s = "  " + go.name + (go.activeSelf ? " shown" : " hidden");
			if (go.transform.localPosition.x != 0) s += " x=" + go.transform.localPosition.x.ToString(CultureInfo.InvariantCulture);
			if (go.transform.rotation.eulerAngles.z != 0) s += " rotation=" + go.transform.rotation.eulerAngles.z.ToString("0.#", CultureInfo.InvariantCulture);
			var image = go.GetComponent<Image>();
			if (image != null && image.sprite != null) s += " sprite=" + image.sprite.name;
			if (image != null && !image.enabled) s += " image off";
			if (image != null && image.color.a != 1) s += " alpha=" + image.color.a.ToString("0.##", CultureInfo.InvariantCulture);
			var text = go.GetComponent<Text>();
			if (text != null && text.text != null) s += " text=\"" + text.text + "\"";
			var audio = go.GetComponent<AudioSource>();
			if (audio != null && audio.volume != 1) s += " volume=" + audio.volume.ToString("0.##", CultureInfo.InvariantCulture);
			Console.WriteLine(s);
		}
	}
}
