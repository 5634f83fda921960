// Stand-in for Doozy's UIView, which cannot be had here: a view that is visible at first and that
// Show and Hide switch at once, with no animation.
using UnityEngine;

namespace Doozy.Engine.UI;

public class UIView : MonoBehaviour
{
	public bool IsVisible { get; private set; } = true;

	public bool IsHidden => !IsVisible;

	public void Show()
	{
		IsVisible = true;
	}

	public void Hide()
	{
		IsVisible = false;
	}
}
