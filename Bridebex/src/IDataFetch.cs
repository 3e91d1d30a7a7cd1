using System.Collections.Generic;
using Bridebex.Interfaces;

namespace Bridebex
{
    /// <summary>
    /// Represents a single serial data-fetch operation.  A data-fetch operation will connect to a
    /// remote server and request some data from the server. Methods are
    /// defined to start a data-fetch, receive data from a data-fetch, and to
    /// retry a data-fetch.
    /// </summary>
    public interface IDataFetch
    {
        /// <summary>
        /// Fetches data from server using the given key-value pairs as parameters,
        /// passing any data received back to the given IDataFetchReceiver.
        /// </summary>
        /// <param name="parameters">The parameters to send to the server.</param>
        /// <param name="receiver">The client which will receive any data fetched from server.</param>
        void fetch(Dictionary<string, string> parameters, IDataFetchReceiver receiver);
    }
}
