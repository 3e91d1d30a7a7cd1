using System;
using System.Collections.Generic;
using Bridebex.TaltelorException;
using Bridebex.Interfaces;

namespace Bridebex.Network
{
    /// <summary>
    /// This is the middle step between Factlet and DataFetch, it handles sending commands to Data Fetch and then back to Datafame, Factlet
    /// </summary>
    public class DataRequest : IDataFetchReceiver
    {
        protected Dictionary<string, string> parameters;
        private IDataTable dataTable;
        private int numTries;

        public DataRequest()
        {
            parameters = new Dictionary<string, string>();
            numTries = 0;
        }

        /// <summary>
        /// Adds a parameter for use when fetching
        /// </summary>
        /// <param name="name">Name of the parameter (not case sensitive)</param>
        /// <param name="value">Value of the parameter</param>
        public void addStringParameter(string name, string value)
        {
            if (name.Length == 0)
                throw new Exception("Data Request build error: Cannot give a Data Request's parameter an empty name");

            // Names are lowercased, so names that differ only in case overwrite each other and the
            // last value wins.
            name = name.ToLower();

            if (parameters.ContainsKey(name))
            {
                parameters[name] = value;
            }
            else
            {
                parameters.Add(name, value);
            }
        }

        /// <summary>
        /// Adds a parameter for use when fetching but if is empty will not add it
        /// </summary>
        /// <param name="name">Name of the parameter (not case sensitive)</param>
        /// <param name="value">Value of the parameter</param>
        /// <param name="addIfEmpty">If parameter is empty adds it if this is true</param>
        public void addStringParameter(string name, string value, bool addIfEmpty)
        {
            if (!addIfEmpty)
            {
                // A null value throws here when addIfEmpty is false.
                if (value.Length == 0)
                {
                    return;
                }
            }

            this.addStringParameter(name, value);
        }

        // Adds parameter only if it isnt currently present
        public void addStringParameterIfNotCurrentlyPresent(string name, string value)
        {
            // Lowercased before the check so the lookup matches how addStringParameter stores
            // names.
            name = name.ToLower();

            if (parameters.ContainsKey(name))
            {
                return;
            }

            this.addStringParameter(name, value);
        }

        // Returns the parameter list, useful for testing
        public Dictionary<string, string> getParameterList()
        {
            return parameters;
        }

        // Results are returned here, if cancelled marks an exception, if the data is not null sends it to the datatable to be recieved
        public virtual void ReceiveData(string data, bool cancelled)
        {
            if (cancelled)
            {
                // A cancelled request is reported to the table as a CancellationException, and the
                // data passed in is ignored.
                dataTable.MarkException(new CancellationException());
                return;
            }

            dataTable.receiveData(data);
        }

        // If there was an error on fetch mark it as an exception
        public virtual void ErrorOnFetch(Exception e)
        {
            dataTable.MarkException(e);
        }

        public virtual int GetNumberOfTries()
        {
            return numTries;
        }

        // The initial fetch for DataRequest, throws an error if you call fetch twice
        public virtual void Fetch(IDataFetch dataFetch, IDataTable dataTable)
        {
            // Only one first fetch is allowed; later attempts must go through Retry.
            if (numTries > 0)
            {
                throw new Exception("Cannot fetch on datarequest that is already fetching");
            }

            numTries++;
            // The table is stored before fetching because the reply may call back into
            // ReceiveData.
            this.dataTable = dataTable;
            dataFetch.fetch(parameters, this);
        }

        // Retries the fetch, used when re-running a failed sample
        public virtual void Retry(IDataFetch dataFetch)
        {
            // Reuses the table from the first Fetch. Calling this before Fetch leaves dataTable
            // null, so the reply's callback would fail.
            numTries++;
            dataFetch.fetch(parameters, this);
        }

        // Getter
        public virtual IDataTable getDataTable()
        {
            return dataTable;
        }
    }
}
