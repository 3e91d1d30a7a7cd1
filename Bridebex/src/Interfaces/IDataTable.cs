using Bridebex.Network;
using System;

namespace Bridebex.Interfaces
{
    /// <summary>
    /// Represents a data table of the data returned through a given data-fetch.
    /// </summary>
    public interface IDataTable
    {
        /// <summary>
        /// Passes raw string data to the data-table to be processed into a
        /// columnar data.
        /// </summary>
        void receiveData(string data);

        /// <summary>
        /// Returns the column names of the table.
        /// </summary>
        string[] getColumnNames();

        /// <summary>
        /// Returns the column primitive data types of
        /// the table.
        /// </summary>
        DataFrame.dataTypes[] getColumnTypes();

        /// <summary>
        /// Returns the column primitive data types
        /// of the table, in string form.
        /// </summary>
        string[] getColumnTypesAsStrings();

        /// <summary>
        /// Returns the number of columns in the table.
        /// </summary>
        int getNumberOfColumns();

        /// <summary>
        /// Returns whether or not the fetch job which will
        /// populate the data table has finished.
        /// </summary>
        bool isDoneParsing();

        /// <summary>
        /// Returns the raw string data which was passed to the
        /// data table.
        /// </summary>
        string getInput();

        /// <summary>
        /// Tells table an exception occurred.
        /// </summary>
        /// <param name="e">The exception generated during the data-fetch.</param>
        void MarkException(Exception e);

        /// <summary>
        /// Returns whether or not an exception has been
        /// generated for this table.
        /// </summary>
        bool hasError();

        /// <summary>
        /// Returns the exception generated for this table.
        /// </summary>
        Exception getError();

        /// <summary>
        /// Throws the exception generated for this table, if
        /// any is present.
        /// </summary>
        void throwErrorIfAnyIsPresent();
    }
}
