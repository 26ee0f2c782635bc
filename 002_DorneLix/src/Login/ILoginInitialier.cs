/*
 * Members split into two bool queries, two IEnumerator coroutine steps meant to be iterated, and
 * one login success notification.
 */
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.Login
{
    /// <summary>
    /// 游戏登录演示流程使用的初始化类接口，用于以模块方式挂载到演示流程里。
    /// </summary>
    public interface ILoginInitialier
    {
        bool AutoLogin();
        IEnumerator Open();
        IEnumerator OperateAfterAnim();
        void LoginSuccess();
        bool PlayAnim();
    }
}
