/*
 * Tests drive each script through the stub engine. They set Time by hand, call Update, Start or
 * OnTriggerEnter directly, and then check the material, rotation or Animation state left behind.
 * Time and the stub's list of created objects are static, so they carry over from one test to the
 * next.
 */
using UnityEngine;
using Xunit;

public class ScriptsTest
{
	/// <summary>
	/// Each call makes a new object that holds only an Animation, and the script under test is
	/// added to that same object.
	/// </summary>
	static Animation Animated () => new GameObject ().AddComponent<Animation> ();

	[Fact]
	public void TextureSheetStepsThroughItsFrames ()
	{
		var sheet = new GameObject ();
		var material = sheet.AddComponent<Renderer> ().material;
		var uv = sheet.AddComponent<AnimatedTextureUV> ();
		Time.time = 4.1f;
		uv.Update ();
		Assert.Equal (new Vector2 (0.125f, 0.5f), material.GetTextureOffset ("_MainTex"));
		Assert.Equal (new Vector2 (0.125f, 0.25f), material.GetTextureScale ("_MainTex"));
		// A second time must move the offset to another frame, while the scale is checked only
		// once.
		Time.time = 3.1f;
		uv.Update ();
		Assert.Equal (new Vector2 (0.875f, 0), material.GetTextureOffset ("_MainTex"));
	}

	[Fact]
	public void TurnersTurnAboutUp ()
	{
		var witch = new GameObject ().AddComponent<NightWitch> ();
		var turn = new GameObject ().AddComponent<SimpleTurn> ();
		// A fresh Transform starts at 0 degrees, so this one Update must turn each object by
		// exactly 30 degrees about y.
		Time.deltaTime = 2.5f;
		witch.Update ();
		turn.Update ();
		Assert.Equal (30, witch.transform.eulerAngles.y);
		Assert.Equal (30, turn.transform.eulerAngles.y);
	}

	[Fact]
	public void StartedClipsLoop ()
	{
		var arm = Animated ();
		arm.gameObject.AddComponent<DT_01> ().Start ();
		var blade = Animated ();
		blade.gameObject.AddComponent<DT_05> ().Start ();
		// In the stub, Play clears every other clip, so arm and trunk can both be playing only if
		// one was added by Blend after the last Play.
		Assert.True (arm.IsPlaying ("arm") && arm.IsPlaying ("trunk") && blade.IsPlaying ("blade2"));
		Assert.True (arm.wrapMode == WrapMode.Loop && blade.wrapMode == WrapMode.Loop);
	}

	[Fact]
	public void LoopersLoop ()
	{
		var loops = new[] { Animated (), Animated (), Animated () };
		loops[0].gameObject.AddComponent<DT_02> ().Start ();
		loops[1].gameObject.AddComponent<DT_03> ().Start ();
		loops[2].gameObject.AddComponent<DT_04> ().Start ();
		Assert.All (loops, loop => Assert.Equal (WrapMode.Loop, loop.wrapMode));
	}

	[Fact]
	public void SpikeTrapPlaysSpikes ()
	{
		var spikes = Animated ();
		// The tag is set before DT_06 fires, so FindWithTag can reach this object.
		spikes.gameObject.tag = "spikes";
		new GameObject ().AddComponent<DT_06> ().OnTriggerEnter (new GameObject ().AddComponent<Collider> ());
		Assert.True (spikes.IsPlaying ("spikes"));
	}
}
