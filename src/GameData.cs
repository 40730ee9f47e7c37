/// <summary>
/// The player's data shared by all scenes.
/// </summary>
public static class GameData {
	public static int cash;		// The player's money.
}
