/// <summary>
/// Night or day theme, with fixed integer values NIGHT 0 and DAY 1.
/// </summary>
public enum Theme {
	NIGHT = 0,
	DAY = 1
}
