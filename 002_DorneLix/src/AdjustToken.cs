/*
 * Translates a game event name into the token string reported for that event. A static table,
 * filled once when the class is first used, pairs each known event name with a Token holding an
 * Android and an iOS string. GetToken looks a name up in that table and hands back the Android
 * string, or an empty string when the name is not listed.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
    public static class AdjustToken
    {
        /// <summary>
        /// Holds one event's pair of platform strings, set only through the constructor.
        /// </summary>
        class Token
        {
            public string androidToken;
            public string iosToken;

            public Token(string android, string ios)
            {
                androidToken = android;
                iosToken = ios;
            }
        }
        /// <summary>
        /// Keys are matched exactly and case-sensitively, so callers must pass these spellings. The
        /// initializer adds entries one by one, so a repeated key would throw during type
        /// initialization.
        /// </summary>
        private static Dictionary<string, Token> sTokens = new Dictionary<string, Token>
	    {
		    {"adevent_GameStart", new Token("EVENT_TOKEN_GAME_START", string.Empty)},						//游戏开始事件
		    {"adevent_registSuccess",new Token("EVENT_TOKEN_REGIST_SUCCESS", string.Empty)},					//注册角色成功
		    {"adevent_CreateCharacter",new Token("EVENT_TOKEN_CREATE_CHARACTER", string.Empty)},					//创建角色成功
		    {"adevent_Login",new Token("EVENT_TOKEN_LOGIN", string.Empty)},							//登入游戏成功
		    {"adevent_Logout",new Token("EVENT_TOKEN_LOGOUT", string.Empty)},							//退出游戏成功
		    {"adevent_OpenCharge",new Token("EVENT_TOKEN_OPEN_CHARGE", string.Empty)},						//点击充值
		    {"adevent_Chargefailed",new Token("EVENT_TOKEN_CHARGE_FAILED", string.Empty)},						//充值失败
		    {"adevent_TotalCharge",new Token("EVENT_TOKEN_TOTAL_CHARGE", string.Empty)},						//充值成功
		    {"adevent_LevelUp2",new Token("EVENT_TOKEN_LEVEL_UP_2", string.Empty)},							//等级2
		    {"adevent_LevelUp5",new Token("EVENT_TOKEN_LEVEL_UP_5", string.Empty)},							//等级5
		    {"adevent_LevelUp10",new Token("EVENT_TOKEN_LEVEL_UP_10", string.Empty)},						//等级10
		    {"adevent_LevelUp15",new Token("EVENT_TOKEN_LEVEL_UP_15", string.Empty)},						//等级15
		    {"adevent_LevelUp20",new Token("EVENT_TOKEN_LEVEL_UP_20", string.Empty)},						//等级20
		    {"adevent_LevelUp25",new Token("EVENT_TOKEN_LEVEL_UP_25", string.Empty)},						//等级25
		    {"adevent_LevelUp30",new Token("EVENT_TOKEN_LEVEL_UP_30", string.Empty)},						//等级30
		    {"adevent_LevelUp35",new Token("EVENT_TOKEN_LEVEL_UP_35", string.Empty)},						//等级35
		    {"adevent_LevelUp40",new Token("EVENT_TOKEN_LEVEL_UP_40", string.Empty)},						//等级40
		    {"adevent_LevelUp45",new Token("EVENT_TOKEN_LEVEL_UP_45", string.Empty)},						//等级45
		    {"adevent_LevelUp50",new Token("EVENT_TOKEN_LEVEL_UP_50", string.Empty)},						//等级50
		    {"adevent_LevelUp55",new Token("EVENT_TOKEN_LEVEL_UP_55", string.Empty)},						//等级55
		    {"adevent_LevelUp60",new Token("EVENT_TOKEN_LEVEL_UP_60", string.Empty)},						//等级60
		    {"adevent_LevelUp65",new Token("EVENT_TOKEN_LEVEL_UP_65", string.Empty)},						//等级65
		    {"adevent_LevelUp70",new Token("EVENT_TOKEN_LEVEL_UP_70", string.Empty)},						//等级70
	    };

        /// <summary>
        /// For example, "adevent_LevelUp10" yields "EVENT_TOKEN_LEVEL_UP_10", while
        /// "adevent_LevelUp3" yields string.Empty because only the listed levels exist. A null name
        /// throws from TryGetValue.
        /// </summary>
        public static string GetToken(string token_msg)
        {
            Token token;
            if (false == sTokens.TryGetValue(token_msg, out token))
                return string.Empty;
            // The Android field is returned whatever platform the game runs on.
            return token.androidToken;
        }
    }
}
