/*
 * Declares the eight events of the __Tablet_Event interface as explicit implementations, so a
 * subscriber reaches them only through a __Tablet_Event reference and not through the provider
 * type itself. Subscribing with += runs an add accessor and -= runs remove. No accessor keeps a
 * delegate list: all bookkeeping for the sinks lives in the add_ and remove_ methods they call.
 */
namespace VBTablet
{
    /// <summary>
    /// The event interface's events, each joined to the provider's add_ and remove_ methods.
    /// </summary>
    internal sealed partial class __Tablet_EventProvider
    {
        /// <summary>
        /// The accessor makes no check of its own, so a null value goes to add_PacketArrival as it
        /// is, and that method decides what null does.
        /// </summary>
        event __Tablet_PacketArrivalEventHandler __Tablet_Event.PacketArrival
        {
            add
            {
                this.add_PacketArrival(value);
            }
            remove
            {
                this.remove_PacketArrival(value);
            }
        }

        event __Tablet_ProximityChangeEventHandler __Tablet_Event.ProximityChange
        {
            add
            {
                this.add_ProximityChange(value);
            }
            remove
            {
                this.remove_ProximityChange(value);
            }
        }

        event __Tablet_ContextRepositionedEventHandler __Tablet_Event.ContextRepositioned
        {
            add
            {
                this.add_ContextRepositioned(value);
            }
            remove
            {
                this.remove_ContextRepositioned(value);
            }
        }

        event __Tablet_CursorChangeEventHandler __Tablet_Event.CursorChange
        {
            add
            {
                this.add_CursorChange(value);
            }
            remove
            {
                this.remove_CursorChange(value);
            }
        }

        event __Tablet_InfoChangeEventHandler __Tablet_Event.InfoChange
        {
            add
            {
                this.add_InfoChange(value);
            }
            remove
            {
                this.remove_InfoChange(value);
            }
        }

        event __Tablet_ContextUpdatedEventHandler __Tablet_Event.ContextUpdated
        {
            add
            {
                this.add_ContextUpdated(value);
            }
            remove
            {
                this.remove_ContextUpdated(value);
            }
        }

        event __Tablet_ContextOpenedEventHandler __Tablet_Event.ContextOpened
        {
            add
            {
                this.add_ContextOpened(value);
            }
            remove
            {
                this.remove_ContextOpened(value);
            }
        }

        /// <summary>
        /// ContextClosed has the same Status, handle and name signature as ContextOpened and
        /// ContextUpdated, so one method of that shape can be attached to all three events.
        /// </summary>
        event __Tablet_ContextClosedEventHandler __Tablet_Event.ContextClosed
        {
            add
            {
                this.add_ContextClosed(value);
            }
            remove
            {
                this.remove_ContextClosed(value);
            }
        }
    }
}
