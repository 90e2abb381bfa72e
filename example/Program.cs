// The start: does the engine's part for the scripts in src/, through the stand-in in stubs/.
using System;
using UnityEngine;
using UnityEngine.UI;

AppInfo info = AppInfo.Instance;
// A first command-line argument replaces the player name.
if (args.Length > 0)
	info.PlayerName = args[0];
info.MusicVolume = 0.5f;
info.Pause = true;
// This line prints while paused, and the next line unpauses.
Console.WriteLine ("player " + info.PlayerName + ", music " + info.MusicVolume + ", sound " + info.SoundVolume + ", rating " + info.Rating + ", time scale " + Time.timeScale);
info.Pause = false;

GameObject arrow = new GameObject ();
Material material = arrow.AddComponent<Renderer> ().material;
arrow.AddComponent<MoveYhisMaterial> ();
// Calls Start, by reflection, on each component that declares it; Renderer has none.
arrow.SendMessage ("Start");
// Sixty steps at fixedDeltaTime 0.02 simulate 1.2 seconds, printing at every tenth step.
for (int step = 1; step <= 60; step++)
{
	arrow.SendMessage ("FixedUpdate");
	if (step % 10 == 0)
		Console.WriteLine ("step " + step + ": offset y " + material.mainTextureOffset.y);
}

GameObject button = new GameObject ();
button.AddComponent<Button> ();
// The second argument picks the id, default 1; int.Parse throws on a non-number.
button.AddComponent<SetCharacterIDBtn> ().charID = args.Length > 1 ? int.Parse (args[1]) : 1;
button.SendMessage ("Start");
button.GetComponent<Button> ().onClick.Invoke ();
Console.WriteLine ("character " + MainCharacter.StaticParams.charID);
