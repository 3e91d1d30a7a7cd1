// Stand-in for the real-time feed's COM library (FDSRTComLib). Plain: an FDF that has opened and
// created its request instance reports CONNECTED through OnControl; a caller then publishes field
// values for a key with FDF.Publish, and every FDF that requested that key raises OnMessage.
using System.Collections.Generic;
using System.Linq;

namespace FDSRTComLib
{
    public enum FieldType { RT_StringType, RT_IntegerType, RT_PriceType, RT_DateType, RT_TimeType }

    public delegate void _IFDFEvents_OnMessageEventHandler(int tag, IRT_Message msg);

    public delegate void _IFDFEvents_OnControlEventHandler(bool is_connected, IRT_Message msg);

    public interface IRT_Message
    {
        string key { get; }
        bool error { get; }
        string error_description { get; }
        int count { get; }
        string get_by_idx(int idx, out int fieldId);
    }

    /// <summary>
    /// One published field: its name, type and value as the feed sends it (text).
    /// </summary>
    public class RT_Field
    {
        public string Name, Value;
        public FieldType Type;

        public RT_Field(string name, FieldType type, string value)
        {
            Name = name;
            Type = type;
            Value = value;
        }
    }

    class RT_Message : IRT_Message
    {
        private readonly List<int> ids;
        private readonly List<string> fieldValues;

        public RT_Message(string key, List<int> ids, List<string> fieldValues)
        {
            this.key = key;
            this.ids = ids;
            this.fieldValues = fieldValues;
        }

        public string key { get; private set; }
        public bool error { get { return false; } }
        public string error_description { get { return ""; } }
        public int count { get { return ids.Count; } }

        public string get_by_idx(int idx, out int fieldId)
        {
            fieldId = ids[idx];
            return fieldValues[idx];
        }
    }

    public class FDF
    {
        private static readonly List<RT_Field> fields = new List<RT_Field>();
        private static readonly List<FDF> requesters = new List<FDF>();

        public event _IFDFEvents_OnMessageEventHandler OnMessage;
        public event _IFDFEvents_OnControlEventHandler OnControl;

        private readonly Dictionary<string, string> config = new Dictionary<string, string>();
        private bool opened;
        private string requestedKey;

        public void set_config_item(string name, string value) { config[name] = value; }

        public void open(int timeout, int mode) { opened = true; }

        public void set_service_params(string service, string key, string options) { requestedKey = key; }

        public int create_request_instance(string service)
        {
            lock (requesters)
                requesters.Add(this);
            OnControl?.Invoke(is_connected(), new RT_Message("CONNECTED", new List<int>(), new List<string>()));
            return requesters.Count;
        }

        public bool is_connected() { return opened; }

        public string get_field_name(int fieldId) { lock (fields) return fields[fieldId].Name; }

        public FieldType get_field_type(int fieldId) { lock (fields) return fields[fieldId].Type; }

        /// <summary>
        /// Sends one message with the given fields to every FDF that requested key.
        /// </summary>
        public static void Publish(string key, params RT_Field[] message)
        {
            var ids = new List<int>();
            lock (fields)
            {
                foreach (RT_Field field in message)
                {
                    int id = fields.FindIndex(f => f.Name == field.Name);
                    if (id < 0)
                    {
                        fields.Add(field);
                        id = fields.Count - 1;
                    }
                    ids.Add(id);
                }
            }
            List<FDF> receivers;
            lock (requesters)
                receivers = requesters.Where(r => r.requestedKey == key).ToList();
            for (int tag = 0; tag < receivers.Count; tag++)
                receivers[tag].OnMessage?.Invoke(tag, new RT_Message(key, ids, message.Select(f => f.Value).ToList()));
        }
    }
}
