namespace DorneLix
{
    public static class UserInfoDef
    {
        /// <summary>
        /// The kinds of SDKManager.SendUserData report (a new name is sent as 2 by its handler).
        /// </summary>
        public static class ServerType
        {
            public const int EnterGame = 1;
            public const int CreateChar = 3;
            public const int UserLevel = 4;
        }
    }
}
