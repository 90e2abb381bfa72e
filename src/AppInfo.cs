/*
 * Singleton app settings stored as a ScriptableObject. On first access, Instance loads the asset
 * named "AppInfo" from Resources, or creates an empty in-memory instance if none is found. Player
 * name, rating and volumes live in PlayerPrefs rather than the asset, so they are read and written
 * on every access. Pause also sets Unity's global time scale.
 */
using UnityEngine;

public class AppInfo : ScriptableObject
{
	private const string AppInfoSettingPath = "Resources";
	private const string AppInfoSettingsAssetName = "AppInfo";
	private const string AppInfoSettingsAssetExtension = ".asset";

	public string FacebookPublicUrl = "https://www.facebook.com/examplestudio";

	public string AndroidAppUrl = string.Empty;
	public string AndroidAccountUrl = string.Empty;
	public string IOSAppUrl = string.Empty;
	public string IOSAccountUrl = string.Empty;
	public string MacOSAccountUrl = string.Empty;
	public string MacOSAppUrl = string.Empty;
	/// <summary>
	/// Both AccountUrl and AppUrl return only the Android fields, whatever the platform.
	/// </summary>
	public string AccountUrl
	{
		get
		{
			return AndroidAccountUrl;
		}
	}
	public string AppUrl
	{
		get
		{
			return AndroidAppUrl;
		}
	}
	
	public enum LANGUAGE
	{
		None = 0,
		English,
		Russian,
		Spanish,
		Chinese,
		Japanese
	};
	public LANGUAGE DefaultLanguage;
	
	public bool proVersion;
	
	public string[] sharingKeywords;
	public string[] notifications;
	
	public string PlayerName
	{
		get
		{
			// Falls back to "New Player" until a name has been set.
			return PlayerPrefs.GetString("AppPlayerName", "New Player");
		}
		set
		{
			PlayerPrefs.SetString("AppPlayerName", value);
		}
	}
	
	public int Rating
	{
		get
		{
			return PlayerPrefs.GetInt("AppRating", 0);
		}
		set
		{
			PlayerPrefs.SetInt("AppRating", value);
		}
	}
	
	public float MusicVolume
	{
		get
		{
			return PlayerPrefs.GetFloat("AppMusicVolume", 1.0f);
		}
		set
		{
			PlayerPrefs.SetFloat("AppMusicVolume", value);
		}
	}
	public float SoundVolume
	{
		get
		{
			return PlayerPrefs.GetFloat("AppSoundVolume", 1.0f);
		}
		set
		{
			PlayerPrefs.SetFloat("AppSoundVolume", value);
		}
	}
	
	private bool pause;
	public bool Pause
	{
		get
		{
			return pause;
		}
		set
		{
			// Unpausing sets the scale to 1, not to any earlier custom scale.
			Time.timeScale = (value ? 0 : 1);
			pause = value;
		}
	}
	
	private static AppInfo instance;
	public static AppInfo Instance
	{
		get
		{
			// Unity's overloaded == also treats a destroyed instance as null, so it gets reloaded.
			if( instance == null )
			{
				instance = Resources.Load<AppInfo>( AppInfoSettingsAssetName );
				if( instance == null )
					instance = ScriptableObject.CreateInstance<AppInfo>();
			}
			return instance;
		}
	}
}
