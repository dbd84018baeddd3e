/*
 * Defines the exception raised for dashboard connection failures, which carries only a message,
 * and a process-wide switch for NaN and Infinity handling. The switch is a static field that is
 * read and written through one property without locking, so a change affects every caller in the
 * application domain at once.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace DevExpress.DashboardCommon {
    /// <summary>
    /// An exception that is thrown when a server error limits dashboard capabilities.
    /// </summary>
    public class DashboardConnectionException : Exception {
        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardConnectionException"/> class.
        /// </summary>
        /// <param name="message">A message describing the exception.</param>
        public DashboardConnectionException(string message)
            : base(message) {
        }
    }
}
namespace DevExpress.DashboardCommon {
    /// <summary>
    /// Contains settings that toggle specific features of dashboard modules. 
    /// </summary>
    public static class DashboardToggles {
        /// <summary>
        /// Enabled unless code sets the property to false.
        /// </summary>
        static bool handleFloatingPointErrors = true;
        /// <summary>
        /// Gets or sets whether to replace the <b>NaN</b> (Not a  number) and <b>Infinity</b> values coming from the <i>Calculation History</i> section of the <i>Dashboard Designer</i> with zero to prevent exceptions being thrown. 
        /// </summary>
        public static bool HandleFloatingPointErrors {
            get { return DashboardToggles.handleFloatingPointErrors; }
            set { DashboardToggles.handleFloatingPointErrors = value; }
        }
    }
}
