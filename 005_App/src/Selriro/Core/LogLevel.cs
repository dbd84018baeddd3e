/*
 * Three-member log level enumeration; LogEntry.ToString prints the member name.
 */
namespace Selriro.Core
{
    public enum LogLevel
    {
        Value0,
        Value1,
        Value2
    }
}
