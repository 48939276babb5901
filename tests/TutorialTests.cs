/*
 * Each tutorial button component is driven here by sending OnClick through GameObject.SendMessage,
 * and the tests check which objects end up shown or hidden and which GameControl flags are set. A
 * theory checks that every button plays its clip through NGUITools.PlaySound only when the event
 * and its bool match the button's trigger, and never once the component is disabled. The sound is
 * seen by capturing Console.Out. A last test runs the touming component for six frames and checks
 * the alpha after each one. The flags are static, so each test sets the ones it asserts before it
 * clicks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// GameControl's flags, Time.deltaTime and the console are shared.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TutorialTests
{
	static GameObject Shown() { return new GameObject("shown"); }

	/// <summary>
	/// A new GameObject starts active, so only the hidden helper has to switch it off.
	/// </summary>
	static GameObject Hidden()
	{
		GameObject hidden = new GameObject("hidden");
		hidden.SetActive(false);
		return hidden;
	}

	/// <summary>
	/// With no objects given, nothing is checked and the call passes.
	/// </summary>
	static void AssertActive(bool active, params GameObject[] objects)
	{
		foreach (GameObject o in objects) Assert.Equal(active, o.activeSelf);
	}

	[Fact]
	public void UIButtonSounClickShowsTheFirstStep()
	{
		UIButtonSoun b = new GameObject("UIButtonSoun").AddComponent<UIButtonSoun>();
		b.dfff = Shown(); b.dfff1 = Shown(); b.sddf = Hidden(); b.sddf1 = Hidden();
		// Three entries are enough here, because the step touches only indexes 0 to 2.
		b.dianji = new[] { Shown(), Hidden(), Hidden() };
		b.tupian = new[] { Shown(), Hidden(), Hidden() };
		b.gameObject.SendMessage("OnClick");
		AssertActive(false, b.dfff, b.dfff1, b.dianji[0], b.tupian[0]);
		AssertActive(true, b.dianji[1], b.dianji[2], b.tupian[1], b.tupian[2], b.sddf, b.sddf1);
	}

	[Fact]
	public void UIButtonSouClickHidesTheFirstStepAndSetsZhanting1()
	{
		UIButtonSou b = new GameObject("UIButtonSou").AddComponent<UIButtonSou>();
		b.sfgs = Hidden(); b.sfgs1 = Hidden(); b.heimu = Shown();
		b.dianji = new[] { Shown(), Shown(), Shown() };
		b.tupian = new[] { Shown(), Shown(), Shown() };
		// Other tests leave these static flags in any state, so they are set first to prove that
		// the click clears them.
		GameControl.zhanting_ = GameControl.zhanting_1_1 = true;
		GameControl.zhanting_1 = false;
		b.gameObject.SendMessage("OnClick");
		AssertActive(true, b.sfgs, b.sfgs1);
		AssertActive(false, b.dianji[1], b.dianji[2], b.tupian[1], b.tupian[2], b.heimu);
		Assert.False(GameControl.zhanting_ || GameControl.zhanting_1_1);
		Assert.True(GameControl.zhanting_1);
	}

	[Fact]
	public void UIButtonSoClickTakesTheThirdStep()
	{
		UIButtonSo b = new GameObject("UIButtonSo").AddComponent<UIButtonSo>();
		b.fsggg = Hidden(); b.fsggg1 = Hidden(); b.ssddff = Shown(); b.heimu = Shown();
		// Four entries are needed so that index 3, which this step hides, exists.
		b.dianji = new[] { Shown(), Shown(), Shown(), Shown() };
		b.tupian = new[] { Shown(), Shown(), Shown(), Shown() };
		GameControl.zhanting_ = GameControl.zhanting_1_1 = true;
		GameControl.zhanting_2 = GameControl.disange_d = false;
		b.gameObject.SendMessage("OnClick");
		AssertActive(true, b.fsggg, b.fsggg1);
		AssertActive(false, b.dianji[3], b.tupian[3], b.ssddff, b.heimu);
		Assert.False(GameControl.zhanting_ || GameControl.zhanting_1_1);
		Assert.True(GameControl.zhanting_2 && GameControl.disange_d);
	}

	[Fact]
	public void UIButtonSClickTakesTheFourthStep()
	{
		UIButtonS b = new GameObject("UIButtonS").AddComponent<UIButtonS>();
		b.dfefef = Hidden(); b.dfefef1 = Hidden(); b.heimu = Shown(); b.sdfsw = Shown();
		b.dianji = new[] { Shown(), Shown(), Shown(), Shown(), Shown() };
		b.tupian = new[] { Shown(), Shown(), Shown(), Shown(), Shown() };
		GameControl.zhanting_ = GameControl.zhanting_1_1 = true;
		GameControl.disige_d = false;
		b.gameObject.SendMessage("OnClick");
		AssertActive(true, b.dfefef, b.dfefef1);
		AssertActive(false, b.dianji[4], b.tupian[4], b.heimu, b.sdfsw);
		Assert.False(GameControl.zhanting_ || GameControl.zhanting_1_1);
		Assert.True(GameControl.disige_d);
	}

	/// <summary>
	/// The finally block puts the real writer back even if the action throws. Trim removes the
	/// newline that WriteLine adds, so no sound compares equal to an empty string.
	/// </summary>
	static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { action(); } finally { Console.SetOut(console); }
		return output.ToString().Trim();
	}

	[Theory]
	[InlineData(typeof(UIButtonSoun))]
	[InlineData(typeof(UIButtonSou))]
	[InlineData(typeof(UIButtonSo))]
	[InlineData(typeof(UIButtonS))]
	public void ButtonPlaysItsClipOnlyWhenTheEventMatchesItsTrigger(Type type)
	{
		GameObject g = new GameObject("button");
		// AddComponent is generic, so the type from InlineData has to be bound with
		// MakeGenericMethod before it can be invoked.
		MonoBehaviour b = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(g, null);
		type.GetField("audioClip").SetValue(b, new AudioClip { name = "click" });
		type.GetField("volume").SetValue(b, 0.5f);
		type.GetField("pitch").SetValue(b, 2f);
		FieldInfo trigger = type.GetField("trigger");
		// Each row gives the trigger to set, the message to send, its bool, and whether a sound is
		// expected. For example, OnRelease plays on OnPress with false but not with true.
		foreach (var (when, message, value, plays) in new[] {
			("OnMouseOver", "OnHover", true, true), ("OnMouseOver", "OnHover", false, false),
			("OnMouseOut", "OnHover", false, true), ("OnMouseOut", "OnHover", true, false),
			("OnPress", "OnPress", true, true), ("OnPress", "OnPress", false, false),
			("OnRelease", "OnPress", true, false), ("OnRelease", "OnPress", false, true) })
		{
			trigger.SetValue(b, Enum.Parse(trigger.FieldType, when));
			Assert.Equal(plays ? "sound click volume 0.5 pitch 2" : "", Output(() => g.SendMessage(message, value)));
		}
		// The last row left the trigger at OnRelease, where OnPress with false plays. Silence now
		// can therefore come only from the component being disabled.
		b.enabled = false;
		Assert.Equal("", Output(() => g.SendMessage("OnPress", false)));
	}

	[Fact]
	public void ToumingAlphaRisesTurnsBackAtPointSixFallsToZeroAndRisesAgain()
	{
		GameObject g = new GameObject("touming");
		GUITexture texture = g.AddComponent<GUITexture>();
		g.AddComponent<touming>();
		// With 0.25 per frame, the expected alphas are 0.25 and 0.5, then 0.5 again, then 0.25, 0,
		// and back up to 0.25.
		Time.deltaTime = 0.25f;
		List<float> alphas = new List<float>();
		for (int frame = 0; frame < 6; frame++)
		{
			g.SendMessage("Update");
			alphas.Add(texture.color.a);
		}
		Assert.Equal(new[] { 0.25f, 0.5f, 0.5f, 0.25f, 0f, 0.25f }, alphas);
	}
}
