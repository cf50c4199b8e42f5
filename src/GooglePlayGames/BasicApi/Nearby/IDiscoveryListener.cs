namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// A listener to be invoked as soon as another endpoint belonging to the
    /// same application is discovered in proximity.
    /// </summary>
    public interface IDiscoveryListener
    {
        /// <summary>
        /// Called when a remote endpoint is discovered that is advertising on the
        /// same service ID as this endpoint.
        /// </summary>
        /// <param name="discoveredEndpoint">Discovered endpoint.</param>
        void OnEndpointFound(EndpointDetails discoveredEndpoint);

        /// <summary>
        /// Called when connection to the remote endpoint is lost.
        /// At this point, you may attempt to reconnect or begin discovery again.
        /// </summary>
        /// <param name="lostEndpointId">Lost endpoint identifier.</param>
        void OnEndpointLost(string lostEndpointId);
    }
}
