using Synergex.SynergyDE;

namespace _NS_RpsBrowser
{
    /// <summary>
    /// Shared static fields, one instance for the whole process. MainFileLogical and
    /// TextFileLogical name the logicals for the repository's main and text files.
    /// </summary>
    sealed class SynergyDescriptors
    {
        public static IntegerDesc IntegerDescriptor1;
        public static IntegerDesc IntegerDescriptor2;
        public static IntegerDesc IntegerDescriptor3;
        public static AlphaDesc MainFileLogical = new AlphaDesc("RPSMFIL");
        public static AlphaDesc TextFileLogical = new AlphaDesc("RPSTFIL");
    }
}
