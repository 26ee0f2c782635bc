namespace DorneLix.Adam
{
    /// <summary>
    /// A logic object ticked by FixedUpdater at the fixed battle step while it is active and
    /// enabled.
    /// </summary>
    public interface IUpdate
    {
        bool activeInHierarchy { get; }

        bool enabled { get; }

        void CFixedUpdate();
    }
}
