/*
 * Holds a bounded, time-stamped event log and a text output buffer, each guarded by its own lock
 * so that several threads can add and read. The limits and verbose mode are read from the config
 * manager on every call, so a change takes effect at the next event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bridebex.Interfaces;

namespace Bridebex.Logging
{
    /// <summary>
    /// One logged event: its text and when it was added.
    /// </summary>
    public class Event
    {
        public DateTime Time { get; private set; }
        public string Message { get; private set; }

        public Event(string message)
        {
            Time = DateTime.Now;
            Message = message;
        }

        public override string ToString()
        {
            // Local time to the millisecond, then the message; getEventLogAsString joins these
            // lines with newlines.
            return Time.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + Message;
        }
    }

    /// <summary>
    /// Keeps events in order, at most EventLogSizeLimit of them (the oldest go first), each cut to
    /// EventLogInputSizeLimit characters, and the output buffer shown to the user.
    /// </summary>
    public class EventLogger : IEventLogger
    {
        private IConfigManager config;
        private List<Event> events = new List<Event>();
        private StringBuilder outputBuffer = new StringBuilder();

        public EventLogger(IConfigManager config)
        {
            this.config = config;
        }

        public void addToOutputBuffer(string s)
        {
            lock (outputBuffer)
                outputBuffer.Append(s);
        }

        public string getOutputBuffer()
        {
            lock (outputBuffer)
                return outputBuffer.ToString();
        }

        public void addEvent(string s)
        {
            // With the default limit of 500, a 620-character message keeps only its first 500
            // characters; a null message is stored unchanged.
            int inputLimit = config.getConfigInt(ConfigOptions.EventLogInputSizeLimit);
            if (s != null && s.Length > inputLimit)
                s = s.Substring(0, inputLimit);
            int sizeLimit = config.getConfigInt(ConfigOptions.EventLogSizeLimit);
            lock (events)
            {
                events.Add(new Event(s));
                // Drops the oldest entries so that at most sizeLimit remain: with 50000 already
                // stored, adding one removes the first.
                if (events.Count > sizeLimit)
                    events.RemoveRange(0, events.Count - sizeLimit);
            }
        }

        public void addVerboseEvent(string s)
        {
            if (config.getConfigBool(ConfigOptions.VerboseMode))
                addEvent(s);
        }

        public string getEventLogAsString()
        {
            lock (events)
                return string.Join("\n", events);
        }

        public Event getEvent(int index)
        {
            lock (events)
            {
                // Valid indexes run from 0 to Count - 1, oldest first.
                if (index < 0 || index >= events.Count)
                    throw new IndexOutOfRangeException("Event log only contains " + events.Count + " events");
                return events[index];
            }
        }

        public int getNumberOfEvents()
        {
            lock (events)
                return events.Count;
        }
    }
}
