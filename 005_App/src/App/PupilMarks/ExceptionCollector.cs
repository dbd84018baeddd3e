/*
 * Gathers exceptions from several operations through Add, so that ThrowIfAny can raise them all
 * together as one AggregateException once the work is done.
 */
using System;
using System.Collections.Generic;

namespace App.PupilMarks
{
    /// <summary>
    /// aggregate exception
    /// </summary>
    public class ExceptionCollector
    {
        /// <summary>
        /// The list is created on the first Add, so a collector that never records anything
        /// allocates no list.
        /// </summary>
        private readonly Lazy<List<Exception>> exceptions = new Lazy<List<Exception>>();

        public void Add(Exception ex)
        {
            exceptions.Value.Add(ex);
        }

        public bool HasExceptions
        {
            get
            {
                // Checking IsValueCreated first avoids creating the list just to find it empty.
                return exceptions.IsValueCreated && exceptions.Value.Count > 0;
            }
        }

        /// <summary>
        /// create aggregate exception
        /// </summary>
        public AggregateException ToAggregateException()
        {
            // Reading Value creates the list if needed, so with nothing added this returns an
            // AggregateException with no inner exceptions.
            return new AggregateException(exceptions.Value);
        }

        /// <summary>
        /// throw aggregated exception if there are any
        /// </summary>
        public void ThrowIfAny()
        {
            if (HasExceptions)
            {
                ThrowAggregate();
            }
        }

        protected void ThrowAggregate()
        {
            throw ToAggregateException();
        }
    }
}
