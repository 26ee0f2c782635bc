namespace DorneLix.UI
{
    /// <summary>
    /// The pit (colosseum) door's constants: the light colour of a finished gate, the last tier of
    /// ColorConst.pit_gate_color, and the gate kinds of pit_gates' type, as ColosseumManager sorts
    /// the doors (0 the main gate, 1 the hidden gate).
    /// </summary>
    public static class PitConst
    {
        public enum color
        {
            Critical = 4,
        }

        public enum gate_type
        {
            kTypeMain = 0,
            kTypeHide = 1,
        }
    }
}
