using Synergex.SynergyDE;

namespace _NS_RpsBrowser
{
    /// <summary>
    /// Shared static fields, one instance for the whole process; nothing in the code shown sets
    /// them.
    /// </summary>
    sealed class SynergyDescriptors
    {
        public static IntegerDesc IntegerDescriptor1;
        public static IntegerDesc IntegerDescriptor2;
        public static IntegerDesc IntegerDescriptor3;
        public static AlphaDesc AlphaDescriptor1;
        public static AlphaDesc AlphaDescriptor2;
    }
}
