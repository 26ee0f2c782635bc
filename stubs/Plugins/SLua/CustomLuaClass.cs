// Stand-in for the SLua plug-in: [CustomLuaClass] marks a class to be exported to Lua. No Lua runs here, so the mark
// is only kept.
using System;

namespace SLua
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute
    {
    }
}
