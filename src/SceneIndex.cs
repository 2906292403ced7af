/// <summary>
/// Names four scene index numbers, each set explicitly and not consecutive.
/// </summary>
public enum SceneIndex {
	TUTORIAL = 1,
	HOMEPAGE = 8,
	GAME = 9,
	SETTINGS = 10
}
