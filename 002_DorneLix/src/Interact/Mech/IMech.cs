/*
 * Contract for a mechanism reacting to master flag changes and per-frame updates, and sampling,
 * applying or simulating proto.Mechanism sync data.
 */
namespace DorneLix.Interact.Mech
{
    public interface IMech
    {
        void MasterFlagChanged(bool master);

        void Sample(proto.Mechanism sync);
        void Update(float deltaTime);
        void ApplySync(proto.Mechanism sync, proto.Mechanism next);
        void Simulate(proto.Mechanism sync, float deltaTime);
    }
}
