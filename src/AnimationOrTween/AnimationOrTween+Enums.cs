namespace AnimationOrTween
{
/// <summary>
/// Direction of the tweening process.
/// </summary>

public enum Direction
{
	/// <summary>
	/// Toggle is 0 and flips the current direction; the signs match Forward and Reverse.
	/// </summary>
	Reverse	 = -1,
	Toggle	 = 0,
	Forward	 = 1,
}

/// <summary>
/// What to do if the target game object is disabled.
/// </summary>

public enum EnableCondition
{
	/// <summary>
	/// Decides whether a disabled target is switched on before it plays.
	/// </summary>
	DoNothing	= 0,
	EnableThenPlay	= 1,
	IgnoreDisabledState	= 2,
}

/// <summary>
/// What to do with the target after the tween finishes.
/// </summary>

public enum DisableCondition
{
	/// <summary>
	/// Signs match Direction, so the tween is disabled only after playing in the matching
	/// direction.
	/// </summary>
	DisableAfterReverse		= -1,
	DoNotDisable		= 0,
	DisableAfterForward		= 1,
}

/// <summary>
/// Type of event that will trigger the tween.
/// </summary>

public enum Trigger
{
	/// <summary>
	/// The True/False forms fire on only one state of hover, press, activate or select; the plain
	/// forms fire on both.
	/// </summary>
	OnClick,
	OnHover,
	OnPress,
	OnHoverTrue,
	OnHoverFalse,
	OnPressTrue,
	OnPressFalse,
	OnActivate,
	OnActivateTrue,
	OnActivateFalse,
	OnDoubleClick,
	OnSelect,
	OnSelectTrue,
	OnSelectFalse
}
}
