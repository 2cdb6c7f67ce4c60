/// <summary>
/// Keys of Language's texts; each holds its own name.
/// </summary>
public class LanguageConstants {
	public const string MapScreenShotDescriptionText = "MapScreenShotDescriptionText";
	public const string WoolLevelName = "WoolLevelName";
	public const string TrophyCabnetInfoTitle = "TrophyCabnetInfoTitle";
	public const string TrophyCabnetInfoBody = "TrophyCabnetInfoBody";
	public const string TrophyCabnetButtonText = "TrophyCabnetButtonText";
	public const string TrophyPanelAreaUnlocked = "TrophyPanelAreaUnlocked";
}
