/*
 * Declares the init, cleanup and jump hooks that implementing types provide.
 */
using UnityEngine;

namespace DorneLix
{
    public interface IHome
    {
        //内部初始化
        void Init();
        //销毁
        void CleanUp();
        //跳转方法
        void JumpFunction();

    }
}
