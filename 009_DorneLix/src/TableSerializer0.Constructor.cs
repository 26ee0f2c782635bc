namespace DorneLix {
    /// <summary>
    /// TableSerializer0
    /// </summary>
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Runs no setup of its own beyond the TypeModel base constructor.
        /// </summary>
        public TableSerializer0() {
        }
    } // class
} // namespace
