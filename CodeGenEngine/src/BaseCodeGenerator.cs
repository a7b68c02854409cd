/*
 * Defines a message-callback signature with blank-line flags and a three-way letter-case option.
 */
namespace CodeGen.Engine
{
    public delegate void MessageLogger(string message, bool blankLineBefore, bool blankLineAfter);

    public enum WinDirCase
    {
        NoChange,
        UpperCase,
        LowerCase
    }
}
