// Stand-in for the IFSpy remote debug console (GMSpy) as the battle code calls it: the console is there and keeps the
// commands registered with its dispatcher, but no console client ever connects, so no command is sent to it and
// status pushes go nowhere.
using System;
using System.Collections.Generic;

namespace IFSpy
{
    public class GMSpy
    {
        static GMSpy sInstance;

        public static GMSpy Instance { get { return sInstance ?? (sInstance = new GMSpy()); } }

        public SpyClient theSpy { get; private set; }

        public bool connected { get { return false; } }

        GMSpy()
        {
            theSpy = new SpyClient();
        }

        public void UpdateInfo(string info)
        {
        }
    }

    public class SpyClient
    {
        public SpyClient()
        {
            dispatcher = new Dispatcher();
        }

        public Dispatcher dispatcher { get; private set; }
    }

    /// <summary>Console commands by name; a command takes the split command line and answers text or null.</summary>
    public class Dispatcher
    {
        [AttributeUsage(AttributeTargets.Method)]
        public sealed class CmdDescAttribute : Attribute
        {
            public CmdDescAttribute(string desc)
            {
                this.desc = desc;
            }

            public string desc { get; private set; }
        }

        readonly Dictionary<string, Func<string[], string>> mCommands = new Dictionary<string, Func<string[], string>>();

        public void Subscribe(string name, Func<string[], string> command)
        {
            mCommands[name] = command;
        }

        public void Unsubscribe(string name)
        {
            mCommands.Remove(name);
        }
    }
}
