// The engine's part of the game here: loads the splash, then takes a player's typed commands, one
// a line (click NAME, slide NAME VALUE, wait SECONDS), and prints what the screen shows after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using GoogleMobileAds.Common;

public static class Program {

	static void Main () {
		Engine.scenes = Scenes.all;
		Engine.Load("Splash");
		Console.Write(Screen());
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null) {
			Do(line);
			Console.Write(Screen());
		}
	}

	// Carries out one command; one it cannot take is answered with a line saying so
	public static void Do (string line) {
		string[] words = line.Trim().Split(' ', 2);
		string name = words.Length > 1 ? words[1] : "";
		int last = name.LastIndexOf(' ');
		float value;
		if (words[0] == "click") {
			GameObject o = GameObject.Find(name);
			if (o == null) {
				Console.WriteLine("no active object named " + name);
				return;
			}
			// NGUI's click reaches only an object whose collider is on
			BoxCollider collider = o.GetComponent<BoxCollider>();
			if (collider != null && collider.enabled) {
				o.SendMessage("OnClick");
			}
			Engine.LoadPending();
		}
		else if (words[0] == "slide" && last > 0 && Number(name.Substring(last + 1), out value)) {
			GameObject o = GameObject.Find(name.Substring(0, last));
			UISlider slider = o == null ? null : o.GetComponent<UISlider>();
			if (slider == null) {
				Console.WriteLine("no active slider named " + name.Substring(0, last));
				return;
			}
			slider.value = value;
		}
		else if (words[0] == "wait" && Number(name, out value)) {
			float end = Time.time + value;
			while (Time.time < end) {
				Engine.Frame();
			}
		}
		else {
			Console.WriteLine("unknown command: " + line);
		}
	}

	static bool Number (string text, out float value) {
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	// Each active object that shows a label's text or a sprite, the names that take a click, and the banner
	public static string Screen () {
		StringBuilder screen = new StringBuilder("scene " + Engine.scene + "\n");
		List<string> clickable = new List<string>();
		foreach (GameObject o in Engine.objects) {
			if (!o.activeInHierarchy) {
				continue;
			}
			UILabel label = o.GetComponent<UILabel>();
			UISprite sprite = o.GetComponent<UISprite>();
			string shows = label != null && label.enabled && label.alpha > 0 && label.text != "" ? "\"" + label.text.Replace("\n", "\\n") + "\""
				: sprite != null && sprite.enabled && sprite.alpha > 0 && sprite.spriteName != "" ? "sprite " + sprite.spriteName : null;
			Vector3 scale = o.transform.localScale;
			if (shows != null) {
				screen.Append(o.name + ": " + shows + " at " + o.transform.localPosition);
				screen.AppendLine(scale.x != 1 || scale.y != 1 ? " scale " + scale : "");
			}
			BoxCollider collider = o.GetComponent<BoxCollider>();
			if (collider != null && collider.enabled) {
				clickable.Add(o.name);
			}
		}
		screen.AppendLine("takes a click: " + string.Join(", ", clickable));
		screen.AppendLine("banner " + (BannerClient.shown ? "shown" : "hidden"));
		return screen.ToString();
	}
}
