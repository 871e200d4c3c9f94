using System;

namespace MeldaTra.Factory.Services
{
    /// <summary>
    /// Names the service interface that a service class provides.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CBMServiceAttribute : Attribute
    {
        public CBMServiceAttribute(Type serviceType)
        {
            ServiceType = serviceType;
        }

        public Type ServiceType { get; private set; }
    }
}
