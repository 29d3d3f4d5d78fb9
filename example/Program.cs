// Plays the Unity engine's part: builds the scene, starts and runs it.
using System;
using UnityEngine;

var sheet = new GameObject ();
var material = sheet.AddComponent<Renderer> ().material;
var uv = sheet.AddComponent<AnimatedTextureUV> ();
var witch = new GameObject ().AddComponent<NightWitch> ();
var turn = new GameObject ().AddComponent<SimpleTurn> ();
var o = new GameObject[6];
var a = new Animation[6];
for (var i = 0; i < 6; i++)
	a[i] = (o[i] = new GameObject ()).AddComponent<Animation> ();
// o[5] gets no script, only the "spikes" tag; its Animation is the one read after the trigger at
// the end.
o[5].tag = "spikes";
// Start is called by hand, once per script and before the first frame, because nothing else here
// calls it.
o[0].AddComponent<DT_01> ().Start ();
o[1].AddComponent<DT_02> ().Start ();
o[2].AddComponent<DT_03> ().Start ();
o[3].AddComponent<DT_04> ().Start ();
o[4].AddComponent<DT_05> ().Start ();
// Each frame advances 0.1 seconds, the same step that Time.time takes in the loop below.
Time.deltaTime = 0.1f;
for (var frame = 0; frame / 10f < float.Parse (args[0]); frame++)
{
	Time.time = frame / 10f;
	uv.Update ();
	witch.Update ();
	turn.Update ();
}
// A bare Collider on a new, untagged object is passed as the thing that entered DT_06's trigger.
new GameObject ().AddComponent<DT_06> ().OnTriggerEnter (new GameObject ().AddComponent<Collider> ());

Console.WriteLine ($"AnimatedTextureUV: offset {material.GetTextureOffset ("_MainTex")}, scale {material.GetTextureScale ("_MainTex")}");
Console.WriteLine ($"NightWitch: {witch.transform.eulerAngles.y:F2} degrees");
Console.WriteLine ($"SimpleTurn: {turn.transform.eulerAngles.y:F2} degrees");
Console.WriteLine ($"DT_01: {a[0].wrapMode}, arm {a[0].IsPlaying ("arm")}, trunk {a[0].IsPlaying ("trunk")}");
for (var i = 1; i < 4; i++)
	Console.WriteLine ($"DT_0{i + 1}: {a[i].wrapMode}");
Console.WriteLine ($"DT_05: {a[4].wrapMode}, blade2 {a[4].IsPlaying ("blade2")}");
Console.WriteLine ($"DT_06: spikes {a[5].IsPlaying ("spikes")}");
