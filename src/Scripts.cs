/// <summary>
/// Scripts that other scripts reach without a lookup.
/// </summary>
public static class Scripts {
	public static WeaponManager hammer;		// The player's WeaponManager, set in its Start.
}
