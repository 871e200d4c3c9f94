using System;

namespace MeldaTra.DeviceManager.Contracts.Attributes
{
    /// <summary>
    /// Identifies a device tool (e.g. a firmware flash tool) by its id, a GUID string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CBDeviceToolMetaAttribute : Attribute
    {
        public CBDeviceToolMetaAttribute(string toolId)
        {
            ToolId = toolId;
        }

        public string ToolId { get; private set; }
    }
}
