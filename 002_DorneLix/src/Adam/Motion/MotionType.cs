namespace DorneLix.Adam.Motion
{
    /// <summary>
    /// The kinds of motion a character can be in. Num counts them and stands for no motion; the
    /// value is the column of the motion transition table.
    /// </summary>
    public enum MotionType
    {
        Idle,
        Walk,
        Run,
        Combo,
        FinalCombo,
        Skill,
        Swipe,
        Charge,
        ChargeMove,
        ChargeAttack,
        QTE,
        SwitchIn,
        SwitchOut,
        CallAsst,
        TakeHit,
        StrikeIntoAir,
        Dizzy,
        Die,
        Num,
        /// <summary>
        /// Idle as the touch translator's starting state.
        /// </summary>
        Start = Idle,
    }

    /// <summary>
    /// The phases of one motion in time order; Leave and every later phase mark it finished.
    /// </summary>
    public enum MotionPhase
    {
        Prepare,
        Act,
        Recover,
        Leave,
        End,
        Num,
    }

    /// <summary>
    /// When a motion event fires: as the motion starts or as it ends.
    /// </summary>
    public enum MotionStage
    {
        Start,
        End,
    }
}
