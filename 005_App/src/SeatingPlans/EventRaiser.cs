/*
 * Raises an event kept in a component's event handler list (the widgets keep their
 * ...Changed events there under a key object).
 */
namespace SeatingPlans
{
    using System;
    using System.ComponentModel;

    public static class EventRaiser
    {
        public static void RaiseEvent(EventHandlerList events, object key, object sender, EventArgs e)
        {
            (events?[key] as EventHandler)?.Invoke(sender, e);
        }
    }
}
