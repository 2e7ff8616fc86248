using System;
using UnityEngine;
using System.Reflection;

namespace TalveNia.HttpLib
{
    public static class Utils
    {
        //--------------------------------------------------------

        /// <summary>
        /// Converts a string to a byte array.
        /// </summary>
        public static byte[] StringToBytes(string str)
        {
            // Encoded as UTF-8, so characters above code point 255 are kept whole.
            return System.Text.Encoding.UTF8.GetBytes(str);
        }

        //--------------------------------------------------------

        /// <summary>
        /// Converts a section of a byte array to a string.
        /// </summary>
        public static string BytesToString(byte[] bytes, int start, int count)
        {
            var chars = new char[count];
            // Stops at the end of the array; if fewer than count bytes remain after start, the
            // rest of the chars stay '\0' and the string still has length count.
            for (int i = start, j = 0; i < bytes.Length && j < count; i += 1, j += 1)
            {
                chars[j] = (char)bytes[i];
            }
            return new string(chars);
        }

        //--------------------------------------------------------
        /// <summary>
        /// Determines whether JSON or Query String style serialization is used when making
        /// a POST/GET.
        /// </summary>
        public enum SerializeType
        {
            /// <summary>
            /// JSON serialization (e.g., {"session_key":"00000000-0000-0000-0000-000000000000"}).
            /// </summary>
            eJson,
            /// <summary>
            /// Query String serialization (session_key=00000000-0000-0000-0000-000000000000).
            /// </summary>
            eQueryString
        }
        /// <summary>
        /// Serializes and object and returns the serialized data as a byte array.
        /// </summary>
        public static byte[] SerializeToBytes(SerializeType _type, object Parameters)
        {
            try
            {
                switch (_type)
                {
                    case SerializeType.eJson:
                        return StringToBytes(JsonUtility.ToJson(Parameters));
                    case SerializeType.eQueryString:
                        return StringToBytes(_SerializeQueryString(Parameters));
                    default:
                        return null;
                }
            }
            catch (NullReferenceException e)
            {
                // Any NullReferenceException during serialization, including one from a null
                // property value, is rethrown as ArgumentNullException.
                throw new ArgumentNullException("Paramters cannot be a null object", e);
            }
        }

        //--------------------------------------------------------

        /// <summary>
        /// Query String style serialization.
        /// </summary>
        private static string _SerializeQueryString(object Parameters)
        {
            string ret = string.Empty;
            var count = 0;
            // Only public properties are read, fields are ignored, and a type with none yields an
            // empty string.
            foreach (var item in Parameters.GetType().GetProperties())
            {
                // Escaping keeps '&' or '=' inside a value from splitting it into extra pairs.
                ret += item.Name + "=" + Uri.EscapeDataString(item.GetValue(Parameters, null).ToString());
                // The separator goes only between pairs, so two properties give "a=1&b=2" with no
                // trailing '&'.
                if (++count < Parameters.GetType().GetProperties().Length)
                {
                    ret += "&";
                }
            }
            return ret;
        }


    }
}
