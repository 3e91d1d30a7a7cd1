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
            // calls is not joined; flushing turns its unfinished end into "?" instead of dropping it.
            char[] cArray = new char[d.GetCharCount(bytesUnknown,0,bytesUnknown.Length, true)];
            d.GetChars(bytesUnknown, 0, bytesUnknown.Length, cArray , 0, true);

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
        /// The count of unread characters.
        /// </summary>
        public override int Remaining { get { return decoded.Length - index; } }
    }

    public class ANSIFallbackDecoder : DecoderFallback
    {

        public override DecoderFallbackBuffer CreateFallbackBuffer()
        {
            return new ANSIFallbackDecoderBuffer();
        }

        /// <summary>
        /// Fallback returns at most one char per unknown byte, and the UTF-8 decoder hands it at
        /// most the four bytes of one sequence.
        /// </summary>
        public override int MaxCharCount
        {
            get { return 4; }
        }
    }
}
