/*
 * An editor test component for GameEvent. FunctionTest checks, through reflection, how many
 * arguments are in each pool slot after fires of different arity, firing nested inside a handler,
 * unsubscribing from inside a handler, and removal of throwing instance and static handlers.
 * PerfFire0 subscribes 100 empty handlers and makes Update fire event 0 every frame.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Reflection;
using UnityEngine;
using System.Text;

namespace DorneLix.Adam {
    class TestGameEvent : MonoBehaviour {
		/// <summary>
		/// Set by PerfFire0, and null until then; Update calls it once per frame.
		/// </summary>
		Action mFireTest;

		void Update()
		{
			if (mFireTest != null)
			{
				mFireTest();
			}
		}

        [ContextMenu("FunctionTest")]
        void FunctionTest()
        {
            // 测试不带参事件
            GameEvent.Subscribe(0, TestHandler);
            GameEvent.Fire(0);
            // A zero-argument fire uses the shared empty array, so slot 1 still holds only its
            // preset array.
            Assert(PoolCount(1) == 1);

            // 测试带单参事件
            GameEvent.Fire(0, 1);
            Assert(PoolCount(1) == 1);
            Assert(PoolCount(2) == 1);

            // 测试带双参事件
            GameEvent.Fire(0, 1, "hello");
            Assert(PoolCount(2) == 1);
            // Slot 10 still holds its one preset array because no ten-argument fire has run yet.
            Assert(PoolCount(10) == 1);

            // 测试带10参事件
            GameEvent.Fire(0, 1, "hello", 2.1f, this, 5, 6, 7, 8, 9, 10);
            Assert(PoolCount(10) == 1);

            GameEvent.Unsubscribe(0, TestHandler);
            GameEvent.Fire(0);

            // 测试递归1
            GameEvent.Subscribe(0, RecursiveHandler);
            Assert(PoolCount(2) == 1);
            GameEvent.Fire(0, 3, "data#" + 3);
            // Firing with 3 runs RecursiveHandler four levels deep (3, 2, 1, 0), and each level
            // holds a length-2 array. One came from the pool and three were new, so four are
            // returned.
            Assert(PoolCount(2) == 4);

            // 测试事件处理函数中反订阅自身
            GameEvent.Unsubscribe(0, RecursiveHandler);
            GameEvent.Subscribe(0, Handler0);
            GameEvent.Subscribe(0, Handler1);
            GameEvent.Fire(0, false);
            // With true, Handler0 unsubscribes Handler1 mid-dispatch, so only Handler0 logs; with
            // false, both log.
            GameEvent.Fire(0, true);
            GameEvent.Unsubscribe(0, Handler0);

            // 测试异常
            GameEvent.Subscribe(0, HandlerThrowException);
            // Only HandlerThrowException is subscribed at this point. It is logged and removed, so
            // the final Fire below finds no handlers.
            GameEvent.Fire(0); // 预期会报一行异常信息

            // 测试静态异常
            GameEvent.Subscribe(0, StaticHandlerThrowException);
            // A static handler has no Target, so ErrorMsg takes its reflected-type branch.
            GameEvent.Fire(0); // 预期会报一行异常信息

            // 现在预期不再报异常信息了
            GameEvent.Fire(0);
		}

        int PoolCount(int len)
        {
            if (0 == len) {
                return 0;
            }
            // This reads the private static pool field through reflection and returns the number
            // of spare arrays of length len.
            List<object[]>[] mParamPool = (List<object[]>[])typeof(GameEvent).InvokeMember("mParamPool", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField, null, null, null);
            return mParamPool[len - 1].Count;
        }

        void Assert(bool cond)
        {
            if (!cond) {
                Debug.LogError("Assert");
            }
        }

        void TestHandler(int e, object[] p)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("e:{0} -> ", e);
            for (int i = 0; i < p.Length; i++) {
                sb.AppendFormat("{0}, ", p[i]);
            }
            if (p.Length > 0) {
                // This drops the trailing ", " left after the last argument.
                sb.Remove(sb.Length - 2, 2);
            }
            Debug.Log(sb.ToString());
		}

        void RecursiveHandler(int e, object[] p)
        {
            // The cast unboxes the first argument and requires it to be an int.
            int r = (int)p[0];
            if (r > 0) {
                r = r - 1;
                GameEvent.Fire(e, r, "data#" + r);
            }
            Debug.Log(string.Format("{0}: {1}", p[0], p[1]));
        }

        void Handler0(int e, object[] p)
        {
            bool remove = (bool)p[0];
            Debug.Log("Handler0, Do Remove:" + remove);
            if (remove) {
                GameEvent.Unsubscribe(e, Handler1);
            }
        }

        void Handler1(int e, object[] p)
        {
            Debug.Log("Handler1");
        }

        void HandlerThrowException(int e, object[] p)
        {
            throw new Exception("test exception");
        }

        static void StaticHandlerThrowException(int e, object[] p)
        {
            throw new Exception("test exception");
        }

		[ContextMenu("PerfFire0")]
        void PerfFire0()
        {
            for (int i = 0; i < 100; i++)
            {
				// 100 handlers are added to event 0 and never unsubscribed, so every later Fire(0)
				// in this component calls all of them.
				GameEvent.Subscribe(0, delegate(int x, object[] d) {

				});
            }

			mFireTest = delegate() {
				GameEvent.Fire(0);
			};
        }
    }
}
