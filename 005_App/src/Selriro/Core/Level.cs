namespace Selriro.Core
{
    public enum Level
    {
        Value0,
        Value1,
        Value2
    }
}
