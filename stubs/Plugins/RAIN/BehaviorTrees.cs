// Stand-in for the RAIN AI plug-in's behaviour trees: nodes (themselves actions) with children; Run starts a node that is not running,
// executes it once and stops it when it ends (SUCCESS/FAILURE). A plain BTNode is a sequence (its children in order
// until one does not succeed, going on from the one still running), a BTSelectorNode tries its children in order until
// one does not fail, a BTActionNode runs one RAINAction. BTText builds a tree from text, one node a line, children
// indented under their parent:
//   sequence | selector
//   action <RAINAction class> [field=value ...]
//   decision <RAINDecision class> [field=value ...]
// A value is given to the field as entered (an Expression field keeps the text; "double quotes" keep spaces).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;

namespace RAIN.BehaviorTrees
{
    public class BTNode : RAINAction
    {
        protected List<BTNode> _children = new List<BTNode>();
        RAINAction.ActionResult mState = RAINAction.ActionResult.NOT_INITIALIZED;
        int mRunning;

        public RAINAction.ActionResult ActionState { get { return mState; } }

        public int GetChildCount()
        {
            return _children.Count;
        }

        public BTNode GetChild(int index)
        {
            return _children[index];
        }

        public void AddChild(BTNode child)
        {
            _children.Add(child);
        }

        public RAINAction.ActionResult Run(AI ai)
        {
            if (mState != RAINAction.ActionResult.RUNNING)
            {
                NodeStart(ai);
                mState = RAINAction.ActionResult.RUNNING;
            }
            RAINAction.ActionResult result = NodeExecute(ai);
            if (result != RAINAction.ActionResult.RUNNING)
            {
                NodeStop(ai);
            }
            mState = result;
            return result;
        }

        public new void Stop(AI ai)
        {
            NodeStop(ai);
            mState = RAINAction.ActionResult.NOT_INITIALIZED;
        }

        /// <summary>Stops this node and every running node under it.</summary>
        public void Reset(AI ai)
        {
            if (mState == RAINAction.ActionResult.RUNNING)
            {
                Stop(ai);
            }
            mState = RAINAction.ActionResult.NOT_INITIALIZED;
            for (int i = 0; i < _children.Count; i++)
            {
                _children[i].Reset(ai);
            }
        }

        protected virtual void NodeStart(AI ai)
        {
            mRunning = 0;
        }

        protected virtual RAINAction.ActionResult NodeExecute(AI ai)
        {
            RAINAction.ActionResult result = RAINAction.ActionResult.SUCCESS;
            while (mRunning < _children.Count)
            {
                result = _children[mRunning].Run(ai);
                if (result != RAINAction.ActionResult.SUCCESS)
                {
                    return result;
                }
                mRunning++;
            }
            return result;
        }

        protected virtual void NodeStop(AI ai)
        {
            for (int i = 0; i < _children.Count; i++)
            {
                if (_children[i].ActionState == RAINAction.ActionResult.RUNNING)
                {
                    _children[i].Stop(ai);
                }
            }
        }
    }

    public class BTSelectorNode : BTNode
    {
        int mRunning;

        protected override void NodeStart(AI ai)
        {
            mRunning = 0;
        }

        protected override RAINAction.ActionResult NodeExecute(AI ai)
        {
            RAINAction.ActionResult result = RAINAction.ActionResult.FAILURE;
            while (mRunning < _children.Count)
            {
                result = _children[mRunning].Run(ai);
                if (result != RAINAction.ActionResult.FAILURE)
                {
                    return result;
                }
                mRunning++;
            }
            return result;
        }
    }

    public class BTActionNode : BTNode
    {
        public BTActionNode(RAINAction action)
        {
            actionInstance = action;
        }

        public RAINAction actionInstance { get; private set; }

        protected override void NodeStart(AI ai)
        {
            actionInstance.Start(ai);
        }

        protected override RAINAction.ActionResult NodeExecute(AI ai)
        {
            return actionInstance.Execute(ai);
        }

        protected override void NodeStop(AI ai)
        {
            actionInstance.Stop(ai);
        }
    }

    public static class BTText
    {
        public static BTNode Parse(string text)
        {
            BTNode root = null;
            List<KeyValuePair<int, BTNode>> parents = new List<KeyValuePair<int, BTNode>>();
            foreach (string raw in text.Replace("\r", "").Split('\n'))
            {
                string line = raw.TrimEnd();
                string trimmed = line.TrimStart();
                if (trimmed.Length == 0 || trimmed[0] == '#')
                {
                    continue;
                }
                int indent = line.Length - trimmed.Length;
                BTNode node = MakeNode(Split(trimmed));
                while (parents.Count > 0 && parents[parents.Count - 1].Key >= indent)
                {
                    parents.RemoveAt(parents.Count - 1);
                }
                if (parents.Count > 0)
                {
                    parents[parents.Count - 1].Value.AddChild(node);
                }
                else if (null == root)
                {
                    root = node;
                }
                else
                {
                    throw new FormatException("behavior tree has more than one root: " + trimmed);
                }
                parents.Add(new KeyValuePair<int, BTNode>(indent, node));
            }
            return root;
        }

        static BTNode MakeNode(List<string> items)
        {
            switch (items[0])
            {
                case "sequence":
                    return new BTNode();
                case "selector":
                    return new BTSelectorNode();
                case "action":
                    return new BTActionNode((RAINAction)Make(items));
                case "decision":
                    return (RAINDecision)Make(items);
            }
            throw new FormatException("unknown behavior tree node: " + items[0]);
        }

        static object Make(List<string> items)
        {
            Type type = FindType(items[1]);
            if (null == type)
            {
                throw new FormatException("behavior tree class not found: " + items[1]);
            }
            object obj = Activator.CreateInstance(type);
            for (int i = 2; i < items.Count; i++)
            {
                int eq = items[i].IndexOf('=');
                string name = items[i].Substring(0, eq), value = items[i].Substring(eq + 1);
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (null == field)
                {
                    throw new FormatException(string.Format("{0} has no field {1}", type.Name, name));
                }
                if (field.FieldType == typeof(Expression))
                {
                    field.SetValue(obj, new Expression(value));
                }
                else if (field.FieldType.IsEnum)
                {
                    field.SetValue(obj, Enum.Parse(field.FieldType, value));
                }
                else
                {
                    field.SetValue(obj, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
                }
            }
            return obj;
        }

        static Type FindType(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name);
                if (null != type)
                {
                    return type;
                }
            }
            return null;
        }

        static List<string> Split(string line)
        {
            List<string> items = new List<string>();
            System.Text.StringBuilder item = new System.Text.StringBuilder();
            bool quoted = false, any = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    item.Append(c);
                }
                else if (c == ' ' && !quoted)
                {
                    if (any)
                    {
                        items.Add(item.ToString());
                    }
                    item.Length = 0;
                    any = false;
                    continue;
                }
                else
                {
                    item.Append(c);
                }
                any = true;
            }
            if (any)
            {
                items.Add(item.ToString());
            }
            return items;
        }
    }
}
