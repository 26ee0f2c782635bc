//avatar是硬连接的形象
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Const;
using DorneLix.Util;

namespace DorneLix.UI
{
    /// <summary>
    /// Keeps the avatar models shown in UI panels in a linked list with the newest at the front;
    /// Add hides models of other owners and Update re-shows those of the front owner.
    /// </summary>
    public class Avatar : MonoBehaviour
    {
        LinkedList<AvatarModel> m_avatarModels = new LinkedList<AvatarModel>();

        // Update is called once per frame
        void Update()
        {
            // The first pass drops models whose model or owner panel is gone or inactive,
            // destroying their resources; nextNode is taken before removal so the walk can
            // continue.
            LinkedListNode<AvatarModel> node = m_avatarModels.First;
            while (node != null)
            {
                LinkedListNode<AvatarModel> nextNode = node.Next;
                if (node.Value == null ||
                    node.Value.owner == null ||
                    node.Value.owner.gameObject.activeSelf == false ||
                    node.Value.owner.gameObject.activeInHierarchy == false)
                {
                    Remove(node, true);


                    //Avatar中没有释放的引用
                    if (m_avatarModels.Count == 0 && GlobalVars.Instance.sceneState != eSceneState.kBattle)
                    {
                        // Memory is released only when the last model has been removed and the
                        // scene is not a battle.
                        MainRoot.Instance.ReleaseMem(false);
                    }
                }
                node = nextNode;
            }

            // The second pass re-shows hidden models from the front while they share the first
            // model's owner: for owners A, A, B both A models are shown and B is left alone.
            UIPanel currentOwner = null;
            node = m_avatarModels.First;
            while (node != null && (null == currentOwner || node.Value.owner == currentOwner))
            {
                currentOwner = node.Value.owner;
                if (!node.Value.gameObject.activeSelf)//avatar已经被隐藏，显示
                {
                    node.Value.Show();
                }
                node = node.Next;
            }
        }

        /// <summary>
        /// Returns the first match, which is the most recently added model of that owner.
        /// </summary>
        public AvatarModel GetAvatarByOwner(UIPanel owner)
        {
            LinkedListNode<AvatarModel> node = m_avatarModels.First;
            while (node != null)
            {
                if (node.Value.owner == owner)
                {
                    break;
                }
                node = node.Next;
            }
            return node != null ? node.Value : null;
        }

        /// <summary>
        /// Returns the first model whose owner differs, or null when every model has this owner.
        /// </summary>
        public AvatarModel GetAvatarByOtherOwner(UIPanel owner)
        {
            LinkedListNode<AvatarModel> node = m_avatarModels.First;
            while (node != null)
            {
                if (node.Value.owner != owner)
                {
                    return node.Value;
                }
                node = node.Next;
            }
            return null;
        }

        /// <summary>
        /// Clears the caller's list, then fills it newest first.
        /// </summary>
        public void GetAvatarsByOwner(UIPanel owner, List<AvatarModel> avatars)
        {
            avatars.Clear();
            LinkedListNode<AvatarModel> node = m_avatarModels.First;
            while (node != null)
            {
                if (node.Value.owner == owner)
                {
                    avatars.Add(node.Value);
                }
                node = node.Next;
            }
        }

        /// <summary>
        /// Removes every model of this owner; with destroyResource false they leave the list
        /// without DestroySelf being called.
        /// </summary>
        public void RemoveByOwner(UIPanel owner, bool destroyResource = true)
        {
            LinkedListNode<AvatarModel> node = m_avatarModels.First;
            while (node != null)
            {
                LinkedListNode<AvatarModel> nextNode = node.Next;
                if (node.Value.owner == owner)
                {
                    Remove(node, destroyResource);
                }
                node = nextNode;
            }
        }

        internal void Add(AvatarModel avatarModel)
        {
            //拷贝老代码，如果一个界面里出现2个avatar，会有这个操作。
            //一个隐藏，显示最新的
            if (m_avatarModels.Count > 0 &&
                m_avatarModels.First.Value.owner != avatarModel.owner)
            {
                // Hides every model of a different owner before the new one goes to the front, so
                // only the new owner's models stay active.
                LinkedListNode<AvatarModel> node = m_avatarModels.First;
                while (node != null)
                {
                    LinkedListNode<AvatarModel> nextNode = node.Next;
                    if (node.Value.owner != avatarModel.owner)
                    {
                        node.Value.gameObject.SetActive(false);
                    }
                    node = nextNode;
                }
            }
            m_avatarModels.AddFirst(avatarModel);
            avatarModel.Show();
        }

        void Remove(LinkedListNode<AvatarModel> node, bool destroyResource)
        {
            if (node.Value != null && destroyResource == true)
            {
                node.Value.DestroySelf();
            }
            m_avatarModels.Remove(node);
        }

        /// <summary>
        /// Drops all entries without destroying their resources.
        /// </summary>
        public void Clear()
        {
            if (m_avatarModels.Count > 0)
            {
                m_avatarModels.Clear();
            }
        }
    }
}
