public static partial class Scenes
{
	static void Splash() { }
	static void TutorialText(string scene, string next) { }
	static void TutorialBoard(int target) { }
	static void Tutorial07() { }
}
