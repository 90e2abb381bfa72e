using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
	[Fact]
	public void Settings ()
	{
		AppInfo info = AppInfo.Instance;
		Assert.Same (info, AppInfo.Instance);
		Assert.Equal ("New Player", info.PlayerName);
		Assert.Equal (0, info.Rating);
		Assert.Equal (1f, info.MusicVolume);
		Assert.Equal (1f, info.SoundVolume);
		info.PlayerName = "Ann";
		info.Rating = 4;
		info.MusicVolume = 0.5f;
		info.SoundVolume = 0.25f;
		Assert.Equal ("Ann", info.PlayerName);
		Assert.Equal (4, info.Rating);
		Assert.Equal (0.5f, info.MusicVolume);
		Assert.Equal (0.25f, info.SoundVolume);
	}

	[Fact]
	public void Pause ()
	{
		AppInfo.Instance.Pause = true;
		Assert.Equal (0f, Time.timeScale);
		AppInfo.Instance.Pause = false;
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void Arrow ()
	{
		GameObject arrow = new GameObject ();
		Material material = arrow.AddComponent<Renderer> ().material;
		// Preset to 0.5 so the next assert shows that Start resets the offset.
		material.mainTextureOffset = new Vector2 (0, 0.5f);
		arrow.AddComponent<MoveYhisMaterial> ();
		arrow.SendMessage ("Start");
		Assert.Equal (0f, material.mainTextureOffset.y);
		arrow.SendMessage ("FixedUpdate");
		Assert.Equal (Time.fixedDeltaTime, material.mainTextureOffset.y);
		// Past 1, so the next step is expected to wrap the offset back to 0.
		material.mainTextureOffset = new Vector2 (0, 1.01f);
		arrow.SendMessage ("FixedUpdate");
		Assert.Equal (0f, material.mainTextureOffset.y);
	}

	[Fact]
	public void CharacterButton ()
	{
		GameObject button = new GameObject ();
		button.AddComponent<Button> ();
		button.AddComponent<SetCharacterIDBtn> ().charID = 3;
		button.SendMessage ("Start");
		button.GetComponent<Button> ().onClick.Invoke ();
		Assert.Equal (3, MainCharacter.StaticParams.charID);
		// No Button here; the test passes only if Start copes with the missing component without
		// throwing.
		new GameObject ().AddComponent<SetCharacterIDBtn> ().gameObject.SendMessage ("Start");
	}
}
