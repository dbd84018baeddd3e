/*
 * Callback contracts: one gets an action and item when a collection changes, the other gets a
 * changed schedule day.
 */
using DevExpress.XtraGantt.Base.Scheduling;
using DevExpress.Utils;
namespace DevExpress.XtraGantt.Internal.Scheduling {
	interface INotifyCollectionChanged<T> { void OnCollectionChanged(CollectionChangedAction action, T item); }
	interface INotifyScheduleDayChanged { void OnChanged(ScheduleDay day); }
}
