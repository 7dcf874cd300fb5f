/*
 * Enumerations for triggers, play direction and enable/disable conditions; Direction is signed, so
 * Reverse is -1, Toggle 0 and Forward 1.
 */
namespace AnimationOrTween
{
	public enum Trigger
	{
		OnClick, OnHover, OnPress, OnHoverTrue, OnHoverFalse,
		OnPressTrue, OnPressFalse, OnActivate, OnActivateTrue,
		OnActivateFalse, OnDoubleClick, OnSelect, OnSelectTrue,
		OnSelectFalse
	};
	
	public enum Direction { Reverse = -1, Toggle = 0, Forward = 1 };
	public enum EnableCondition { DoNothing = 0, EnableThenPlay, IgnoreDisabledState = 2 };
	public enum DisableCondition { DisableAfterReverse = -1, DoNotDisable = 0, DisableAfterForward};
}
