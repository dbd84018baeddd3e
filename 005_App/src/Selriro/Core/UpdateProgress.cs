/*
 * Progress reports of an automatic update: a percentage and a text.
 */
namespace Selriro.Core
{
    using System;

    public class UpdateProgress
    {
        public Progress<int> NumericProgressEvent { get; } = new Progress<int>();

        public Progress<string> TextProgressEvent { get; } = new Progress<string>();
    }
}
