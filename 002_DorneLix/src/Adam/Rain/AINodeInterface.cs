using RAIN.Action;
using RAIN.Core;

namespace DorneLix.Adam.Rain
{
    /// <summary>
    /// The hooks an AIDriver calls on the project's actions and decisions.
    /// </summary>
    public interface AINodeInterface
    {
        void AIStart(AI ai);

        RAINAction.ActionResult AIExecute(AI ai);

        void AIStop(AI ai);

        void AIOnDespawned();
    }
}
