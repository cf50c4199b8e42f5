namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// A listener to be invoked when incoming messages are received, or an
    /// endpoint is disconnected in the case of reliable messages.
    /// </summary>
    public interface IMessageListener
    {
        /// <summary>
        /// Invoked when a message has been received from a remote endpoint.
        /// </summary>
        /// <param name="remoteEndpointId">Remote endpoint identifier.</param>
        /// <param name="data">Message data.</param>
        /// <param name="isReliableMessage">If set to <c>true</c> is reliable message.</param>
        void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);

        /// <summary>
        /// Called when an endpoint has disconnected. This is only called in the
        /// case of reliable messages. This is invoked when the remote endpoint explicitly
        /// disconnects from the local endpoint, or the connection has been lost.
        /// </summary>
        /// <param name="remoteEndpointId">Remote Endpoint identifier that has been disconnected.</param>
        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }
}
