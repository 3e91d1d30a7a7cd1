using System;

namespace Bridebex.TaltelorException
{
    /// <summary>
    /// An error reported by the data service, or a reply that could not be read; keeps the raw
    /// reply it came from.
    /// </summary>
    public class CyveLiaQueryError : Exception
    {
        private string input;

        public CyveLiaQueryError(string message, string input) : base(message)
        {
            this.input = input;
        }

        public string getInput()
        {
            return input;
        }
    }

    /// <summary>
    /// Marks a request that was cancelled before its reply was read.
    /// </summary>
    public class CancellationException : Exception
    {
        public CancellationException() : base("Request was cancelled") { }
    }

    public class InvalidInputException : Exception
    {
        public InvalidInputException(string message) : base(message) { }
    }

    /// <summary>
    /// Thrown by a config manager for an option that has no value.
    /// </summary>
    public class ProjectSettingsNotConfiguredException : Exception
    {
        public ProjectSettingsNotConfiguredException(string message) : base(message) { }
    }
}
