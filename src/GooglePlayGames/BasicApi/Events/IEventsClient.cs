namespace GooglePlayGames.BasicApi.Events
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Events and metrics API.
    /// </summary>
    public interface IEventsClient
    {
        /// <summary>
        /// Adds stepsToIncrement to the event named by eventId. The count is a uint, so it cannot
        /// express a decrement. Current values are read back through FetchAllEvents or FetchEvent,
        /// and each reports a ResponseStatus.
        /// </summary>
        void IncrementEvent(string eventId, uint stepsToIncrement);

        /// <summary>
        /// Fetchs all events which this current player has information about.
        /// </summary>
        /// <param name='source'>
        /// Indicates where the events should be fetched from.
        /// </param>
        /// <param name='callback'>
        /// Callback invoked with the fetched events.
        /// </param>
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Fetchs a specific event given by eventId which this current player has
        /// information about.
        /// </summary>
        /// <param name='source'>
        /// Indicates where the events should be fetched from.
        /// </param>
        /// <param name='eventId'>
        /// Event identifier.
        /// </param>
        /// <param name='callback'>
        /// Callback invoked with the fetched events.
        /// </param>
        void FetchEvent(DataSource source, string eventId,
            Action<ResponseStatus, IEvent> callback);
    }
}
