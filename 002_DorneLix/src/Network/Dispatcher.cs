/*
 * Routes each received message to a handler chosen by its command id, which MessageMapping looks
 * up from the message's type. The constructor scans the exported types of the assembly that
 * defines MessageHandlerAttribute and records each attributed type under its message's command.
 * Register adds delegate handlers at runtime. Execute tries those delegates first and falls back
 * to the scanned type's static Execute method through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf;

namespace DorneLix.Network
{
    public sealed class Dispatcher
    {
        public Dispatcher()
        {
            Type type = typeof(MessageHandlerAttribute);
            Assembly assembly = type.Assembly;

            foreach (Type t in assembly.GetExportedTypes())
            {
                object[] attribs = t.GetCustomAttributes(type, false);
                if (attribs.Length > 0)
                {
                    // Only the first attribute on a type is used.
                    var message_type = (attribs[0] as MessageHandlerAttribute).MessageType;                    
                    ushort register_cmd = (ushort)MessageMapping.Query(message_type);
                    try
                    {
                        // When two types handle the same command, Add throws. The error is logged
                        // and the first type found keeps the command.
                        handlers_.Add(register_cmd, t);
                    }
                    catch (ArgumentException e)
                    {
                        // handle duplicate registration.
                        NetLog.LogException(e);
                    }
                }                
            }
        }

        /// <summary>
        /// A delegate added with Register takes priority over a handler type found by the scan.
        /// </summary>
        public int Execute(IExtensible message)
        {
            var type = message.GetType();
            ushort cmd = (ushort)MessageMapping.Query(type);
            IHandler registered_handler;
            if (reg_handlers_.TryGetValue(cmd, out registered_handler))
            {
                return registered_handler.Execute(message);
            }

            try
            {
                Type t = handlers_[cmd];
                // Calls a public static method named Execute on the handler type with the message
                // as its only argument, and unboxes the result to int. An ArgumentException raised
                // here is logged together with the command, and the method returns 0.
                int value = (int)t.InvokeMember("Execute",
                                                BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static,
                                                null,
                                                null,
                                                new object[] { message });
                return value;
            }
            catch (ArgumentException e)
            {
                NetLog.LogException(e);
                NetLog.LogError(string.Format("invalid command|command={0}", cmd));
            }

            return 0;
        }

        public interface IHandler
        {
            int Execute(IExtensible message);
        }

        public class RegisteredHandler<MsgType> : IHandler
        {
            public delegate int ExecuteD(MsgType msg);

            private ExecuteD execute_d_;

            public RegisteredHandler(ExecuteD execute_d)
            {
                this.execute_d_ = execute_d;
            }

            public int Execute(IExtensible message)
            {
                // The cast goes through object so the generic parameter can be cast to MsgType
                // with no constraint.
                return this.execute_d_((MsgType)(object)message);
            }
        }

        /// <summary>
        /// Types that MessageMapping maps to UInt32.MaxValue are ignored. Registering the same
        /// message type twice makes Dictionary.Add throw.
        /// </summary>
        public void Register<MsgType>(RegisteredHandler<MsgType>.ExecuteD execute_d)
        {
            uint msg_id = MessageMapping.Query(typeof(MsgType));
            if (msg_id != UInt32.MaxValue)
            {
                reg_handlers_.Add((ushort)msg_id, new RegisteredHandler<MsgType>(execute_d));
            }
        }

        public void UnRegister<MsgType>()
        {
            ushort cmd = (ushort)MessageMapping.Query(typeof(MsgType));

            // Removing a command that was never registered has no effect, and handlers found by
            // the constructor's scan stay in place.
            reg_handlers_.Remove(cmd);
        }

        private Dictionary<ushort, Type> handlers_ = new Dictionary<ushort, Type>();
        private Dictionary<ushort, IHandler> reg_handlers_ = new Dictionary<ushort, IHandler>();
    }

}
