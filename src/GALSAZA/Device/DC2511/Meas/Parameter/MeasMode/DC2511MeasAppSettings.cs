using System;
using System.Linq.Expressions;

namespace GALSAZA.Device.DC2511.Meas.Parameter.MeasMode
{
    /// <summary>
    /// Keys of the measurement settings: a setting is stored under the name of the model property
    /// it belongs to.
    /// </summary>
    public static class DC2511MeasAppSettings
    {
        /// <summary>
        /// Returns the key (the property name) of the member the expression selects, e.g.
        /// GetKeyValueFor&lt;CBCPMeasStateModelMskAreaTime&gt;(x => x.MSKA_Xmin) gives "MSKA_Xmin".
        /// </summary>
        public static string GetKeyValueFor<T>(Expression<Func<T, object>> property)
        {
            Expression body = property.Body;
            // Value-typed members are wrapped in a Convert node.
            if (body is UnaryExpression)
            {
                body = ((UnaryExpression)body).Operand;
            }
            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("property");
            }
            return member.Member.Name;
        }
    }
}
