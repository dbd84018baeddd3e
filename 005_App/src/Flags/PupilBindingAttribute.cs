/*
 * Marks the parameter through which a view model receives the pupil it is bound to (a tooling
 * hint; it changes nothing at run time).
 */
namespace Flags
{
    using System;

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public sealed class PupilBindingAttribute : Attribute
    {
    }
}
