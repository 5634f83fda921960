namespace ST.Scenes.ApplicationBusinessRules.Events;

/// <summary>
/// The empty value an event stream carries when only the fact that it fired matters.
/// </summary>
public struct Nil
{
}
