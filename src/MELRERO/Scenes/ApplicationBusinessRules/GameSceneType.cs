namespace MELRERO.Scenes.ApplicationBusinessRules;

/// <summary>
/// The category of a scene. The native side stores and boxes it as its underlying int.
/// </summary>
public enum GameSceneType
{
	None,
	Title,
	InGame
}
