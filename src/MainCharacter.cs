/// <summary>
/// The player's character; StaticParams keeps the id chosen on a menu's button, so it stands when the game scene loads.
/// </summary>
public class MainCharacter
{
	public static class StaticParams
	{
		public static int charID;

		public static void SetCharID (int id)
		{
			charID = id;
		}
	}
}
