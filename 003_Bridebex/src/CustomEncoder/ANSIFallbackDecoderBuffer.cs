using System;
using System.Text;

namespace Bridebex.CustomEncoder
{
    /// <summary>
    /// Re-decodes bytes the main encoding rejects using the system ANSI code page, with "?" for
    /// bytes that code page cannot map either.
    /// </summary>
    public class ANSIFallbackDecoderBuffer : System.Text.DecoderFallbackBuffer
    {
        protected string decoded;
        protected int index;

        public override bool Fallback(byte[] bytesUnknown, int index)
        {
            Decoder d = Encoding.Default.GetDecoder();
            d.Fallback = new DecoderReplacementFallback("?");

            // A fresh decoder is used for every call, so a multibyte sequence split across two
            // calls is not joined.
            char[] cArray = new char[d.GetCharCount(bytesUnknown,0,bytesUnknown.Length)];
            d.GetChars(bytesUnknown, 0, bytesUnknown.Length, cArray , 0);

            decoded = new string(cArray);

            //strip null characters which have no ANSI decoding
            decoded = decoded.Replace("\0", "");
                        
            this.index = 0;
            // Returning false tells the decoder nothing was produced, which happens when the bytes
            // decode only to NULs.
            return decoded.Length > 0;
        }

        public override char GetNextChar()
        {
            if (index < decoded.Length)
            {
                char result = decoded[index];
                index++;
                return result;
            }
            else
            {
                index = 0;
                // The end of the buffer is signalled by '\0', as DecoderFallbackBuffer expects.
                return '\0';
            }
        }

        public override bool MovePrevious()
        {
            if (index > 0)
            {
                index--;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This is one less than the count of unread characters.
        /// </summary>
        public override int Remaining { get { return decoded.Length - index - 1; } }
    }

    public class ANSIFallbackDecoder : DecoderFallback
    {

        public override DecoderFallbackBuffer CreateFallbackBuffer()
        {
            return new ANSIFallbackDecoderBuffer();
        }

        /// <summary>
        /// This declares at most one char per fallback, but Fallback can return more, for example
        /// one per unknown byte.
        /// </summary>
        public override int MaxCharCount
        {
            get { return 1; }
        }
    }
}
