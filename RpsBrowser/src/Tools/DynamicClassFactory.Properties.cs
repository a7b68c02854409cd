namespace RpsBrowser.Tools
{
    using System;
    using System.Reflection;

    public partial class DynamicClassFactory
    {
        /// <summary>
        /// The public instance property of that name on the object's type, or null.
        /// </summary>
        private static PropertyInfo FindPropertyInfo(Object aObjectInstance, String aPropertyName)
        {
            return aObjectInstance.GetType().GetProperty(aPropertyName, BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
