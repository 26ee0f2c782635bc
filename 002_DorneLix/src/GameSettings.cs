using UnityEngine;
using DorneLix.Network;

namespace DorneLix
{
    /// <summary>
    /// The client's run settings on MainRoot: the frame cap and the login server to connect to.
    /// </summary>
    public class GameSettings : MonoBehaviour
    {
        private static GameSettings s_instance = null;
        public static GameSettings Instance { get { return s_instance; } }

        public float maxFPS = 30f;

        /// <summary>
        /// The login server is the one UpdateRes picked from the server list.
        /// </summary>
        public string loginIp { get { return LoginState.loginIp; } }
        public int loginPort { get { return LoginState.loginPort; } }

        void Awake()
        {
            s_instance = this;
        }

        public void ApplyGameSettings()
        {
            Application.targetFrameRate = (int)maxFPS;
        }
    }
}
