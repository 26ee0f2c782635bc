/*
 * Declares enums that touch and gesture code shares, plus a set of numbered milestone points. Only
 * MileraPoint assigns explicit values.
 */
using UnityEngine;

public enum GestureResetMode
{
    Default,
    NextFrame,
    EndOfTouchSequence
}

public enum FingerMotionPhase
{
    None,
    Started,
    Updated,
    Ended
}

public enum ContinuousGesturePhase
{
    None,
    Started,
    Updated,
    Ended
}

public enum FingerHoverPhase
{
    None,
    Enter,
    Exit
}

public enum TwistMethod
{
    Standard,
    Pivot
}

public enum DistanceUnit
{
    Pixels
    , Inches
    , Centimeters
}

/// <summary>
/// The explicit values run from 1 to 10, so no member equals the default of 0.
/// </summary>
public enum MileraPoint
{
    ClickIcon = 1,
    FinishDemoBattle = 2,
    FinishExtractResource = 3,
    LoginPanel = 4,
    LoginSuccess = 5,
    ChangeServer = 6,
    CreatRolePanel = 7,
    CreatRoleFinish = 8,
    EnterGame = 9,
    GuideFirst = 10
}
