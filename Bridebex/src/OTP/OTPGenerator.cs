using System;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using Bridebex.Config;
using Bridebex.Interfaces;
using Bridebex.Network;

namespace Bridebex.OTP
{
    /// <summary>
    /// Signs requests with one-time passwords. The user asks for a passcode (delivered to them by
    /// the service), trades it for a secret key, and each request then carries the current
    /// time-based code made from that key (HMAC-SHA1 over 30-second steps, six digits). The key is
    /// kept on the client through WindowsRegistry.
    /// </summary>
    public class OTPGenerator
    {
        public const string ServiceUrl = "https://datadirect.vendor.example/services/OTP";
        private const string KeyName = "OTPKey_";

        private IConfigManager config;
        private IClientConfigAccess clientStore;

        public OTPGenerator(IConfigManager config)
        {
            this.config = config;
            this.clientStore = new WindowsRegistry();
        }

        public void passCodeRequest(string netId)
        {
            post(new NameValueCollection { { "request", "passcode" }, { "netid", netId } });
        }

        public void otpKeyRequest(string passcode, string netId)
        {
            string key = post(new NameValueCollection { { "request", "key" }, { "netid", netId }, { "passcode", passcode } });
            clientStore.SetValue(KeyName + netId, key.Trim());
        }

        /// <summary>
        /// The code for the configured net id at this moment.
        /// </summary>
        public string getCurrentCode()
        {
            string netId = config.getConfigString(ConfigOptions.CyveLiaNetId);
            string key = clientStore.GetValueString(KeyName + netId, null);
            if (string.IsNullOrEmpty(key))
                throw new OTPCredentialsNotSetException("No one-time-password key for " + netId + ": call PassCodeRequest, then OtpKeyRequest");
            return codeAt(key, DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30);
        }

        private static string codeAt(string hexKey, long step)
        {
            byte[] counter = BitConverter.GetBytes(step);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(counter);
            byte[] hash = new HMACSHA1(hexToBytes(hexKey)).ComputeHash(counter);
            int offset = hash[hash.Length - 1] & 0x0f;
            int binary = ((hash[offset] & 0x7f) << 24) | (hash[offset + 1] << 16) | (hash[offset + 2] << 8) | hash[offset + 3];
            return (binary % 1000000).ToString("D6");
        }

        private static byte[] hexToBytes(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        private string post(NameValueCollection form)
        {
            using (var client = new TaltelorWebClient(config))
                return Encoding.UTF8.GetString(client.UploadValues(ServiceUrl, form));
        }
    }

    public class OTPCredentialsNotSetException : Exception
    {
        public OTPCredentialsNotSetException(string s) : base(s) { }
    }
}
