/*
 * Reads a binary or text column of the current IDataReader row one byte or char at a time,
 * advancing the offset until the reader returns zero.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;

namespace QuabeLor.SIGEv2.Entitys
{
    public class Helper
    {
        public static byte[] GetBytes(IDataReader reader, int position)
        {
            const int CHUNK_SIZE = 1;

            Int64 startIndex = 0;
            Int64 retval = -1;
            byte[] buffer = new byte[CHUNK_SIZE];
            List<byte> returnValue = new List<byte>();
            
            // A NULL column yields null, while a non-null zero-length value yields an empty array.
            if (!(reader.IsDBNull(position)))
            {
                // Each call moves startIndex by the count read. For a three-byte value the calls
                // return 1, 1, 1 and then 0, so the loop makes four calls.
                while (retval != 0)
                {
                    retval = reader.GetBytes(position, startIndex, buffer, 0, CHUNK_SIZE);
                    startIndex += retval;
                    if (retval > 0)
                        returnValue.Add(buffer[0]);
                }
                return returnValue.ToArray();
            }
            return null;
            
        }

        public static string GetChars(IDataReader reader, int position)
        {
            const int CHUNK_SIZE = 1;

            Int64 startIndex = 0;
            Int64 retval = -1;
            char[] buffer = new char[CHUNK_SIZE];
            string returnValue = "";

            if (!(reader.IsDBNull(position)))
            {
                while (retval != 0)
                {
                    retval = reader.GetChars(position, startIndex, buffer, 0, CHUNK_SIZE);
                    startIndex += retval;
                    if (retval > 0)
                        returnValue += new string(buffer, 0, (int)retval);
                }
                return returnValue;
            }
            // NULL and an empty text both give an empty string, so callers cannot tell them apart.
            return "";

        }
    }
}
