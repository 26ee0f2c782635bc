using DorneLix.Interact;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_CSC_SyncPlayer))]
    public sealed class MSG_CSC_SyncPlayerHandler
    {
        /// <summary>
        /// Another player's move in the interact scene, queued for the scene's next update (the queue lives while the
        /// player is in the scene).
        /// </summary>
        public static int Execute(MSG_CSC_SyncPlayer message)
        {
            if (InterActSceneManager.Instance.isInScene)
            {
                InterActSceneManager.Instance.ReceiveMessage(message);
            }
            return Errors.RE_SUCC;
        }
    }
}
