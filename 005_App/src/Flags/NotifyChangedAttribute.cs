/*
 * Marks a method that raises PropertyChanged for the property named by its argument (a tooling
 * hint; it changes nothing at run time).
 */
namespace Flags
{
    using System;

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public sealed class NotifyChangedAttribute : Attribute
    {
    }
}
