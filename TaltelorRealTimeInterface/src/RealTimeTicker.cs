using FDSRTComLib;
using Bridebex;
using Bridebex.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TaltelorRealTimeInterface
{
    /// <summary>
    /// This is a real time ticker object.
    /// This object uses the realtime API provided by CyveLia to pull realtime data for a certain ticker.
    /// </summary>
    public class RealTimeTicker
    {
        /// <summary>
        /// Handlers receive this ticker as sender and empty event args; read values back through
        /// getValue.
        /// </summary>
        public delegate void OnDataHandler(object sender, EventArgs e);
        //This event is triggered once the new data has finished being pulled and stored in the values dictionary
        public event OnDataHandler OnData;

        /// <summary>
        /// Created once per ticker and never replaced, so each ticker owns exactly one feed
        /// connection.
        /// </summary>
        private FDF realtime;

        //This is a key value pair of all of the data that the ticker got.
        //The key is the field name
        //The value is a double if it is a number or a string if it is not
        private Dictionary<string, object> values;

        /// <summary>
        /// Starts empty and takes the key from each incoming message, not the constructor argument,
        /// until data arrives.
        /// </summary>
        public string key;

        //This will bet set to true after the first onMessage event is triggered.
        //It helps us avoid some problems in the model where it will try to pull this data before it is pulled by the cyvelia ondemand object.
        private bool eventTriggered = false;

        //The event logger
        IEventLogger log;

        /// <summary>
        /// Start retrieving realtime data for this ticker
        /// </summary>
        /// <param name="key">ticker to get realtime data for</param>
        /// <param name="user">fds_realtime_MDF_user</param>
        /// <param name="pass">fds_realtime_MDF_pass</param>
        /// <param name="log">event logger</param>
        public RealTimeTicker(string key, string user, string pass, IEventLogger log)
        {
            this.log = log;
            this.values = new Dictionary<string, object>();
            // The requested key goes to the service request below; this field is filled on the
            // first message.
            this.key = "";
            realtime = new FDF();
            realtime.OnMessage += new _IFDFEvents_OnMessageEventHandler(FdfOnOnMessage);
            realtime.OnControl += new _IFDFEvents_OnControlEventHandler(FdfOnOnControl);
            realtime.set_config_item("fds_realtime_MDF_user", user);
            realtime.set_config_item("fds_realtime_MDF_pass", pass);
            // Handlers are attached and credentials set before open so no early callback or login
            // is lost.
            realtime.open(-1, 1);
            // The request key is passed here; nothing is requested until the instance is created
            // on the next line.
            realtime.set_service_params("MDF", key, "");
            realtime.create_request_instance("MDF");
        }

        /// <summary>
        /// Called when the connection status of this ticker changes
        /// </summary>
        /// <param name="is_connected">MidTierplus connection status.</param>
        /// <param name="msg">An empty message indicating the connection status</param>
        private void FdfOnOnControl(bool is_connected, IRT_Message msg)
        {
            //Check if we are connected to midtierplus, if the no error occured and the message key == CONNECTED
            try
            {
                // Only a clean CONNECTED message is logged as a connection; error messages are
                // logged separately below.
                if (realtime.is_connected() && msg.key == "CONNECTED" && !msg.error)
                {
                    log.addEvent("Realtime: connected");
                }

                if (msg.error)
                {
                    log.addEvent("REALTIME ERROR: " + msg.error_description);
                }
            }
            catch (Exception e)
            {
                // Rethrowing this way resets the stack trace of the caught exception.
                throw e;
            }
        }

        /// <summary>
        /// This function is helper function used to parse the realtime data and add it to our dictionary
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="val"></param>
        private void addToMap(string fieldName, Object val)
        {
            //If the field name exists already, replace it's value.
            if (values.ContainsKey(fieldName))
            {
                // Replacing keeps one entry per field if a message repeats a field name; the last
                // value wins.
                values[fieldName] = val;
            }
            else
            {
                values.Add(fieldName, val);
            }
        }

        /// <summary>
        /// This function is called when we receive new data from the realtime API.
        /// All of the new values must be placed in the values dictionary
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="msg"></param>
        private void FdfOnOnMessage(int tag, IRT_Message msg)
        {
            log.addEvent("REALTIME TICKER: Receiving data");
            try
            {
                // Each message replaces the whole set, so fields absent from the latest message
                // disappear until they are sent again.
                values.Clear();//Wipe old values from dictionary
                int fieldCount = msg.count;//How many fields were returned

                // Overwritten on every message, so getKey reports the key of the last message
                // received.
                key = msg.key;
                log.addEvent("REALTIME TICKER: Data for key: " + key);
                log.addEvent("Number of fields: " + fieldCount);

                //For each field we loop through and get it's value and type
                for (int i = 0; i < fieldCount; ++i)
                {
                    int fieldID;
                    // The field ID is returned through the out parameter and used to look up both
                    // name and type.
                    string fieldValue = msg.get_by_idx(i, out fieldID);
                    string fieldName = realtime.get_field_name(fieldID);
                    FieldType fieldType = realtime.get_field_type(fieldID);
                    switch (fieldType)
                    {
                        case FieldType.RT_IntegerType:
                        case FieldType.RT_PriceType:
                            //Parse value as a number
                            double d;
                            // The feed sends '.' decimals, so parsing uses the invariant culture
                            // rather than the current one.
                            if (double.TryParse(fieldValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d))
                            {
                                addToMap(fieldName, d);
                            }
                            else
                            {
                                // Unparsable numbers are stored as NaN, so numeric fields always
                                // hold a double.
                                addToMap(fieldName, double.NaN);
                            }
                            break;
                        case FieldType.RT_DateType:
                            //Date format: YYYYMMDD
                            DateTime t;
                            if(DateTime.TryParseExact(fieldValue, "yyyyMMdd", CultureInfo.InvariantCulture,
                                                  DateTimeStyles.None, out t))
                            {
                                addToMap(fieldName, t);
                            }
                            else
                            {
                                // Unparsable dates fall back to an empty string, so a date field
                                // may hold either a DateTime or a string.
                                addToMap(fieldName, "");
                            }
                            break;
                        case FieldType.RT_TimeType:
                            //Time format: HHMMSSDDD (where D is milliseconds)
                            if (fieldValue == "")
                            {
                                addToMap(fieldName, "");
                            }
                            else
                            {
                                try
                                {
                                    string hrs = fieldValue.Substring(0, 2);
                                    string min = fieldValue.Substring(2, 2);
                                    string sec = fieldValue.Substring(4, 2);
                                    string realTime = hrs + ":" + min + ":" + sec;
                                    // A value like 093015250 becomes 09:30:15.250; a six-digit
                                    // value like 093015 becomes 09:30:15.
                                    if (fieldValue.Length > 6)
                                    {
                                        realTime += "." + fieldValue.Substring(6, 3);
                                    }
                                    TimeSpan time = TimeSpan.Parse(realTime);
                                    addToMap(fieldName, time);
                                }
                                catch (Exception)
                                {
                                    // Values shorter than six characters make Substring throw and
                                    // end up here as an empty string.
                                    addToMap(fieldName, "");
                                }
                            }
                            break;
                        default:
                            //Parse value as a string
                            addToMap(fieldName, fieldValue);
                            break;
                    }
                }

                //Trigger the event handler once getting the data is finished
                if (OnData != null)
                {
                    // Raised only after every field is stored, so handlers see the complete
                    // message.
                    OnData(this, new EventArgs());
                }
            }
            catch (Exception e)
            {
                // A failure partway through leaves only the fields parsed so far, and OnData is
                // not raised.
                log.addEvent("Error on Ticker : " + key + ", Error: " + e.Message);
            }
            log.addEvent("REALTIME TICKER: Done parsing data");

            // Set even when parsing failed, so hasData reports that a message arrived, not that it
            // parsed cleanly.
            eventTriggered = true;
        }

        /// <summary>
        /// This function returns the value given a field name.
        /// It's return type is an object since the values can be doubles, strings, DateTimes or TimeSpans
        /// </summary>
        /// <param name="key">Field name</param>
        /// <returns>The field value for the given field name</returns>
        public object getValue(string key)
        {
            // Throws KeyNotFoundException for a field missing from the latest message; check
            // getDictionaryKeys first.
            return values[key];
        }

        /// <summary>
        /// Called from Taltelor to check if this ticker has parsed its first realtime message
        /// </summary>
        /// <returns></returns>
        public bool hasData()
        {
            return eventTriggered;
        }

        /// <summary>
        /// Gets the data type of a given field as a string
        /// </summary>
        /// <param name="key">Field name to get data for</param>
        /// <returns>Data type of the field name as a string</returns>
        public string getTypeAsString_R(string key)
        {
            object val = values[key];
            if (val is TimeSpan)
            {
                return "TimeSpan";
            }
            else if (val is DateTime)
            {
                return "DateTime";
            }
            else if (val is string)
            {
                return "String";
            }
            else
            {
                // Anything other than the three types checked here is a double, including NaN.
                return "Numeric";
            }
        }
        /// <summary>
        /// This function tries to handle R doubles since it cannot support C# doubles. To get around this, return doubles as objects instead.
        /// </summary>
        /// <param name="key">Field name</param>
        /// <returns>Data from that key as an object</returns>
        public object getValue_RObject(string key)
        {
            object val = values[key];
            if (val is TimeSpan)
            {
                // A value of 9 h 30 min 15.25 s is returned as 09:30:15.250.
                return ((TimeSpan)val).ToString(@"hh\:mm\:ss\.fff");
            }
            else if (val is DateTime)
            {
                // Dates go out as text such as 03/07/2024 with '/' whatever the current culture.
                return ((DateTime)val).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            }
            else
            {
                return val;
            }
        }

        /// <summary>
        /// Gets the key this ticker is pulling from
        /// </summary>
        /// <returns>Key</returns>
        public string getKey()
        {
            return key;
        }

        /// <summary>
        /// Returns all of the current field names this ticker has retrieved
        /// </summary>
        /// <returns>An array of all the field names stored in this ticker</returns>
        public string[] getDictionaryKeys()
        {
            //Return all of the keys currently in this ticker
            return values.Keys.ToArray();
        }
    }
}
