// Stand-in for the RAIN AI plug-in's custom behaviour-tree nodes as the game writes them: a RAINAction is a leaf
// (Start when it begins, Execute each tick until it stops RUNNING, Stop when it ends); a RAINDecision is a node
// with children that it runs itself. [RAINAction] / [RAINDecision] mark the classes a tree may name.
using System;
using System.Collections.Generic;
using RAIN.BehaviorTrees;
using RAIN.Core;

namespace RAIN.Action
{
    [AttributeUsage(AttributeTargets.Class)]
    public class RAINActionAttribute : Attribute
    {
        public RAINActionAttribute()
        {
        }

        public RAINActionAttribute(string name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RAINDecisionAttribute : Attribute
    {
        public RAINDecisionAttribute()
        {
        }

        public RAINDecisionAttribute(string name)
        {
        }
    }

    public class RAINAction
    {
        public enum ActionResult
        {
            NOT_INITIALIZED,
            RUNNING,
            SUCCESS,
            FAILURE,
            NONE = NOT_INITIALIZED,
        }

        public virtual void Start(AI ai)
        {
        }

        public virtual ActionResult Execute(AI ai)
        {
            return ActionResult.SUCCESS;
        }

        public virtual void Stop(AI ai)
        {
        }
    }

    public class RAINDecision : BTNode
    {
        public RAINDecision()
        {
        }

        public new virtual void Stop(AI ai)
        {
        }

        protected override void NodeStart(AI ai)
        {
            Start(ai);
        }

        protected override RAINAction.ActionResult NodeExecute(AI ai)
        {
            return Execute(ai);
        }

        protected override void NodeStop(AI ai)
        {
            Stop(ai);
        }
    }
}
