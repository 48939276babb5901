// Plays Unity's part: builds the tutorial scene as the editor would have set it up, delivers the
// events read from standard input, one a line, with SendMessage, and runs the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

List<GameObject> scene = new List<GameObject>();
GameObject Add(string name, bool active)
{
	GameObject o = new GameObject(name);
	o.SetActive(active);
	scene.Add(o);
	return o;
}

// Entries 1 and 2 are shown by the first step; the others start shown.
GameObject[] dianji = Enumerable.Range(0, 5).Select(i => Add("dianji" + i, i != 1 && i != 2)).ToArray();
GameObject[] tupian = Enumerable.Range(0, 5).Select(i => Add("tupian" + i, i != 1 && i != 2)).ToArray();
GameObject heimu = Add("heimu", true);

// The fields that all four buttons share, their own clip and the given trigger.
T Button<T>(string trigger) where T : MonoBehaviour, new()
{
	T b = Add(typeof(T).Name, true).AddComponent<T>();
	foreach (var (field, value) in new (string, object)[] { ("dianji", dianji), ("tupian", tupian), ("heimu", heimu),
		("audioClip", new AudioClip { name = typeof(T).Name + "Clip" }),
		("trigger", Enum.Parse(typeof(T).GetField("trigger").FieldType, trigger)) })
		typeof(T).GetField(field).SetValue(b, value);
	return b;
}

UIButtonSoun soun = Button<UIButtonSoun>("OnPress");
soun.dfff = Add("dfff", true); soun.dfff1 = Add("dfff1", true);
soun.sddf = Add("sddf", false); soun.sddf1 = Add("sddf1", false);
UIButtonSou sou = Button<UIButtonSou>("OnRelease");
sou.sfgs = Add("sfgs", false); sou.sfgs1 = Add("sfgs1", false);
UIButtonSo so = Button<UIButtonSo>("OnMouseOver");
so.ssddff = Add("ssddff", true); so.fsggg = Add("fsggg", false); so.fsggg1 = Add("fsggg1", false);
UIButtonS s = Button<UIButtonS>("OnMouseOut");
s.sdfsw = Add("sdfsw", true); s.dfefef = Add("dfefef", false); s.dfefef1 = Add("dfefef1", false);
GameObject pulse = Add("touming", true);
GUITexture texture = pulse.AddComponent<GUITexture>();
pulse.AddComponent<touming>();
// The game is paused while the tutorial shows.
GameControl.zhanting_ = GameControl.zhanting_1_1 = true;

string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) continue;
	if (words[0] == "frame")
	{
		Time.deltaTime = float.Parse(words[1]);
		foreach (GameObject o in scene.Where(o => o.activeSelf)) o.SendMessage("Update");
		Console.WriteLine("alpha " + texture.color.a);
		continue;
	}
	GameObject target = scene.Find(o => o.name == words[0]);
	if (target == null)
	{
		Console.WriteLine("no object " + words[0] + " in the scene: skipped");
		continue;
	}
	target.SendMessage(words[1], words.Length > 2 ? bool.Parse(words[2]) : null);
	Console.WriteLine("active: " + string.Join(" ", scene.Where(o => o.activeSelf).Select(o => o.name)));
	Console.WriteLine("flags: " + string.Join(" ", typeof(GameControl).GetFields().Where(f => f.IsStatic).Select(f => f.Name + "=" + f.GetValue(null))));
}
