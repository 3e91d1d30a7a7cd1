using Bridebex.Interfaces;
using System;

namespace Bridebex.Interfaces
{
    /// <summary>
    /// Provides mechanisms for receiving data received by a data-fetch, as well as methods
    /// for retrying and re-fetching a data-fetch should it fail.
    /// </summary>
    public interface IDataFetchReceiver
    {
        /// <summary>
        /// Method to process data retreived from server.
        /// </summary>
        /// <param name="data">The data to be processed.</param>
        /// <param name="cancelled">Indicates whether or not data fetch was cancelled.</param>
        void ReceiveData(string data, bool cancelled);

        /// <summary>
        /// Method to process the Exception which occurred during the fetch.
        /// </summary>
        /// <param name="e">The Exception generated during the data-fetch.</param>
        void ErrorOnFetch(Exception e);

        /// <summary>
        /// Retrieves the number of successive attempts which have failed to fetch the given data.
        /// </summary>
        int GetNumberOfTries();

        /// <summary>
        /// Fetch data using the given IDataFetch.
        /// </summary>
        /// <param name="dataFetch">The IDataFetch to use to fetch data.</param>
        void Fetch(IDataFetch dataFetch, IDataTable dataTable);

        /// <summary>
        /// Retry a failed IDataFetch.
        /// </summary>
        /// <param name="dataFetch">The IDataFetch to retry.</param>
        void Retry(IDataFetch dataFetch);

        /// <summary>
        /// Retrieves the DataTable which contains the data fetched by this receiver.
        /// This will allow clients to access data which ahs been fetched.
        /// </summary>
        /// <returns>The DataTable containing the data fetched by this receiver.</returns>
        IDataTable getDataTable();
    }
}
