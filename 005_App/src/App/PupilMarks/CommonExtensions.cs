/*
 * Extension helpers for the pupil-marks UI. They lock DevExpress layout and bar customization
 * across a whole control tree, map a sentinel date to and from null, run success, error and
 * finally callbacks after a task, append to and compare lists, and turn packed RGB integers into
 * colours. DisableAllCustomization and disableCustomizationRecursive call each other, so each
 * control's bar managers are handled before its children are visited. The only shared state is the
 * read-only DefaultDate sentinel.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using ClassBook.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Selriro.Core;

    public static class CommonExtensions
    {
        /// <summary>
        /// Sets the editor's maximum input length to 26 characters.
        /// </summary>
        public static void LimitTextLength(this TextEdit textEdit)
        {
            textEdit.Properties.MaxLength = 26;
        }


        /// <summary> Hides user abilities to rename, close, move items, etc. in "own" controls </summary>
        /// <param name="control">The owner control. Must own Bar Manager to perform hiding barmanager items</param>
        public static void DisableAllCustomization(this Control control)
        {
            // Reads, by reflection, a non-public instance field whose name comes from the string
            // table. If the runtime type declares no such field, or its value is not an
            // IContainer, the result is null and only the recursive walk below runs. GetField on
            // the runtime type does not find private fields declared only on a base class.
            var controlComponents = control.GetType().GetField(Localization.StringTable.GetString47(), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField)?.GetValue(control) as IContainer;

            if (controlComponents != null)
            {
                // Only BarManager components are touched; other components in the container are
                // ignored.
                foreach (var component in controlComponents.Components)
                {
                    if (component is BarManager barManager)
                    {
                        disableCustomization(barManager);
                    }
                }
            }

            // Runs whether or not a container was found, so layout controls deeper in the tree are
            // still locked.
            disableCustomizationRecursive(control);
        }

        /// <summary>
        /// Turns off customization on a LayoutControl, then calls DisableAllCustomization on each
        /// direct child, so every descendant gets both the bar manager pass and the layout pass.
        /// Recursion depth equals the depth of the control tree.
        /// </summary>
        private static void disableCustomizationRecursive(Control parentControl)
        {
            if (parentControl is LayoutControl lyoutControl)
            {
                lyoutControl.AllowCustomization = false;
            }

            foreach (Control control in parentControl.Controls)
            {
                control.DisableAllCustomization();
            }
        }

        private static void disableCustomization(BarManager barManager)
        {
			// Manager-level flags are switched off first; each bar is then locked on its own
			// below.
			barManager.AllowQuickCustomization = false;
			barManager.AllowCustomization = false;
			//disable customization on Bar Manager leve
			foreach (var bar in barManager.Bars)
            {
                // Each bar's own OptionsBar values are set as well as the manager-level flags.
                disableCustomization((Bar)bar);
            }
        }

        private static void disableCustomization(Bar bar)
        {
			// BeginUpdate and EndUpdate bracket the option changes so the bar applies them as one
			// batch.
			bar.BeginUpdate();
			bar.OptionsBar.AllowCollapse = false;
			bar.OptionsBar.AllowDelete = false;
			bar.OptionsBar.AllowQuickCustomization = false;
			bar.OptionsBar.AllowRename = false;
			bar.OptionsBar.DisableClose = true;
			bar.OptionsBar.DisableCustomization = true;
			bar.OptionsBar.DrawSizeGrip = false;
			bar.EndUpdate();
        }


		/// <summary> A placeholder date value. Used in ux cases when showing date value as empty string means actually showing nothing. </summary>
		public static DateTime DefaultDate { get; } = new DateTime(4200, 2, 1);

        /// <summary> Returns value if date is assigned as a ux time point or NULL. </summary>
        /// <seealso cref="DefaultDate"/>
        public static DateTime? ToNullableDate(this DateTime date)
        {
            // Compares by value, so only the exact sentinel, including its midnight time of day,
            // maps to null. Any other date, even one on the same day with a time part, is returned
            // unchanged.
            return date == DefaultDate ? null : (DateTime?)date;
        }


        /// <summary> Returns value if date is not null / assigned as a ux time point or DEFAULT. </summary>
        public static DateTime ToDateOrDefault(this DateTime? date)
        {
            // A null date becomes DefaultDate, so passing that result through ToNullableDate gives
            // null again.
            return date ?? DefaultDate;
        }



        /// <summary>
        /// Always schedules the callbacks on the caller's synchronization context. It must
        /// therefore be called where SynchronizationContext.Current is set, such as the UI thread;
        /// otherwise FromCurrentSynchronizationContext throws InvalidOperationException.
        /// </summary>
        public static Task ContinueWithHandlers<T>(
            this Task<T> source,
            Action<Task<T>> onSuccess = null,
            Action<Task<T>, Exception> onException = null,
            Action<Task<T>> onFinally = null,
            CancellationToken cancellationToken = default,
            TaskContinuationOptions options = TaskContinuationOptions.None)
        {
            return CommonExtensions.ContinueWithHandlers(source, onSuccess, onException, onFinally, true, cancellationToken, options);
        }


        /// <summary>
        /// Attaches one continuation that calls either onException or onSuccess, depending on how
        /// the task ended, and then onFinally; null handlers are skipped. A cancelled source task
        /// reaches only onFinally. If the token is cancelled before the continuation starts, no
        /// handler runs at all. The returned task faults if a handler throws.
        /// </summary>
        public static Task ContinueWithHandlers<T>(
            this Task<T> source,
            Action<Task<T>> onSuccess = null,
            Action<Task<T>, Exception> onException = null,
            Action<Task<T>> onFinally = null,
            bool useCurrentContext = false,
            CancellationToken cancellationToken = default,
            TaskContinuationOptions options = TaskContinuationOptions.None)
        {
            Action<Task<T>, Exception> exceptionHandler = onException;
            Action<Task<T>> succesHandler = onSuccess;
            Action<Task<T>> finallyHandler = onFinally;

            return source.ContinueWith(task =>
            {
                try
                {
                    // A faulted task is passed with its AggregateException, not the inner
                    // exception. Reading task.Exception also marks that exception as observed.
                    if (task.IsFaulted || task.Exception != null)
                    {
                        exceptionHandler?.Invoke(task, task.Exception);
                    }

                    else if (!task.IsCanceled)
                    {
                        succesHandler?.Invoke(task);
                    }
                }
                finally
                {
                    // Runs even when onException or onSuccess throws; that exception still ends up
                    // in the returned task.
                    finallyHandler?.Invoke(task);
                }
            }, cancellationToken, options, !useCurrentContext ? TaskScheduler.Default : TaskScheduler.FromCurrentSynchronizationContext());
        }



        /// <summary>
        /// Appends items in enumeration order; a null list or null items makes the call do nothing
        /// instead of throwing.
        /// </summary>
        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            if (list != null && items != null)
            {
                foreach (var element in items)
                {
                    list.Add(element);
                }
            }
        }

        public static void AddFormatted<T>(this IList<string> list, string format, IEnumerable<T> items)
        {
            if (list != null && items != null && !string.IsNullOrEmpty(format))
            {
                foreach (var element in items)
                {
                    // Each item fills placeholder {0}; for example, format "Grade {0}" with items
                    // 1 and 2 adds "Grade 1" and "Grade 2". A format that uses {1} or higher
                    // throws FormatException.
                    list.Add(string.Format(format, element));
                }
            }
        }

        /// <summary>
        /// Returns a fresh default-constructed T; the source value serves only to infer T and is
        /// otherwise ignored.
        /// </summary>
        public static T CreateNew<T>(this T source)
            where T : new()
        {
            return new T();
        }

        /// <summary>
        /// Creates a new T and passes it to the source's IExporter.Export with default
        /// CloneOptions.
        /// </summary>
        public static T NewInitialized<T>(this T source)
            where T : IExporter, new()
        {
            var result = source.CreateNew();
            IExporter exporter = source;
            if (exporter != null)
            {
                exporter.Export(result, default(CloneOptions));
            }
            return result;
        }

        /// <summary> Lexicography-compares two lists. </summary>
        public static int CompareLists<T>(this IList<T> first, IList<T> second)
        {
            // ReSharper disable PossibleUnintendedReferenceComparison
            if (first == second)
            {
                // The same reference, including both lists being null, counts as equal.
                return 0;
            }
            // ReSharper restore PossibleUnintendedReferenceComparison

            if (first == null && second != null)
            {
                return -1;
            }
            if (second == null && first != null)
            {
                return 1;
            }

            // Lists of different length are ordered by count alone, so [9] sorts before [1, 2].
            // Elements are compared only when the counts match.
            int c1 = first.Count;
            int c2 = second.Count;
            if (c1 != c2)
            {
                return c1.CompareTo(c2);
            }

            int result = 0;
            for (int i = 0; i < first.Count; i++)
            {
                // Comparer<T>.Default relies on IComparable<T> or IComparable and throws
                // ArgumentException if T implements neither.
                result = Comparer<T>.Default.Compare(first[i], second[i]);
                if (result != 0)
                {
                    return result;
                }
            }
            // Reached only when every pair compared equal, including two empty lists, so the
            // result is 0.
            return result;
        }

        public static Color IntToColor(int rgb)
        {
            // Ignores the top byte and builds an opaque colour: 0x336699 gives red 0x33 (51),
            // green 0x66 (102), blue 0x99 (153) and alpha 255.
            return Color.FromArgb((byte)((rgb & 0xff0000) >> 0x10), (byte)((rgb & 0xff00) >> 8), (byte)(rgb & 0xff));
        }
    }
}
