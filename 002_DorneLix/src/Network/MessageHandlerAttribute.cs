/*
 * Marks a class as the handler for one message type; once per class, not inherited.
 */
using System;

namespace DorneLix.Network {
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
internal sealed class MessageHandlerAttribute : Attribute {
	public MessageHandlerAttribute (Type message_type)
	{
		MessageType = message_type;
	}

	public Type MessageType { get; private set; }
}
}
