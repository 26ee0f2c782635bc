/*
 * Resolves a guide anchor path under the UI root. When the node found carries a GuideAnchorPoint,
 * it redirects to a child that is known only at run time. Awake builds the seeker from impl. The
 * ContainerScrollView seeker returns the element named csvKey, or that element's child
 * csvChildNode when that name is non-empty.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuideAnchorPoint : MonoBehaviour
    {
        //仅在没有代码可以操作时使用

        // - 如果是ContainerScrollView
        //   csvKey 是Eelent的名称
        //   csvChildNode 是element中的child的名称（可以为空）
        public static Transform Find(string anchor)
        {
            Transform _uiRootTran = UIManager.Instance.UIRoot.transform;
            Transform _go = _uiRootTran.Find(anchor);

            if (null != _go)
            {
                GuideAnchorPoint gap = _go.GetComponent<GuideAnchorPoint>();
                // A node without this component is returned as found. mImpl is the seeker that
                // Awake sets.
                return null == gap ? _go : gap.mImpl.Anchor(gap);
            }

            return null;
        }

        public enum Impl
        {
            ContainerScrollView,
        }

        public Impl impl = Impl.ContainerScrollView;

        public string csvKey;
        public string csvChildNode;

        private IAnchorSeeker mImpl = null;

        void Awake()
        {
            InitSeeker();
        }

        void InitSeeker()
        {
            if (impl == Impl.ContainerScrollView)
            {
                mImpl = new ContainerScrollViewSeeker();
            }
            else
            {
                // Only ContainerScrollView has a seeker, so any other impl value ends
                // initialisation with an exception.
                throw new Exception("unknown impl: " + impl);
            }
        }

        internal interface IAnchorSeeker
        {
            Transform Anchor(GuideAnchorPoint gap);
        }

        class ContainerScrollViewSeeker : IAnchorSeeker
        {
            public Transform Anchor(GuideAnchorPoint gap)
            {
                ContainerScrollView csv = gap.GetComponent<ContainerScrollView>();
                ContainerElementTypeBase ce = csv.GetElement(gap.csvKey);

                if (gap.csvChildNode != null && gap.csvChildNode.Length > 0)
                {
                    return ce.transform.Find(gap.csvChildNode);
                }

                return ce.transform;
            }
        }
    }
}
