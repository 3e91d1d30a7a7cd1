using Bridebex.Logging;
using System;

namespace Bridebex.Interfaces
{
    /// <summary>
    /// Defines mechanisms for logging events which occur the the system,
    /// as well as for capturing output published to the default output
    /// buffer. This object also maintains the number of errors and warnings
    /// which have been logged.
    /// </summary>
    public interface IEventLogger
    {
        /// <summary>
        /// Adds an item to the current output buffer.
        /// </summary>
        /// <param name="s">The string to add to the OutputBuffer.</param>
        void addToOutputBuffer(string s);

        /// <summary>
        /// Returns the contents of the current OutputBuffer as a string.
        /// </summary>
        /// <returns>The contents of the current OutputBuffer.</returns>
        string getOutputBuffer();

        /// <summary>
        /// Logs an event with the given string.  
        /// </summary>
        /// <param name="s">The string to add as an operation.</param>
        void addEvent(string s);

        /// <summary>
        /// Logs an event with the given string,
        /// but only if verbose mode is on.
        /// </summary>
        /// <param name="s">The string to add as an operation.</param>
        void addVerboseEvent(string s);

        /// <summary>
        /// Returns all of the events which have been added
        /// to the log as a single string value.
        /// </summary>
        string getEventLogAsString();

        /// <summary>
        /// Returns the event stored at the given index in
        /// the event log.
        /// </summary>
        /// <param name="index">Index of event to return.</param>
        /// <returns>The event stored at the given index.</returns>
        /// <exception cref="IndexOutOfRangeException">Thrown if the index is outside the range of values in the array.</exception>
        Event getEvent(int index);

        /// <summary>
        /// Returns the number of events which have been logged
        /// on this instance of the algorithm.
        /// </summary>
        int getNumberOfEvents();
    }
}
