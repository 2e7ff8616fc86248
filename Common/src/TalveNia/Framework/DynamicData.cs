/*
 * Base format for small records saved under Application.persistentDataPath. Subclasses write
 * fields with the protected helpers in CopyDataToMemoryStream and read them back in the same order
 * in InitFromMemoryStream. The writers emit the low byte first, and strings are a U16 byte count
 * followed by UTF-8 bytes. DynamicDataHelper maps a record name to "<name>.csdd", recreates the
 * file on save and fills a given instance on load, returning false rather than throwing.
 */
using UnityEngine;
using System.IO;
using System;

namespace TalveNia.Framework
{
    // 注意如果添加一个数据必须写入 CopyDataToMemoryStream 和 InitFromMemoryStream 两个方法里面，否则有缓存的数据会导致存储不起作用
    //   添加的顺序必须前后对应
    public abstract class IDynamicData
    {
        private string m_strName = "Custom";
        public string Name
        {
            set { m_strName = value; }
            get { return m_strName; }
        }
        public override string ToString()
        {
            return m_strName;
        }
        /// <summary>
        /// 所有子类都必须实现，用于存储到文件里面的数据封包方法
        /// </summary>
        public abstract void CopyDataToMemoryStream(Stream _memStream);
        /// <summary>
        /// 所有子类都必须实现，用于将文件的字节流解析成具体数据的方法
        /// </summary>
        public abstract void InitFromMemoryStream(Stream _memStream);
        /// <summary>
        /// Byte Number 8, 读一个八位unsign整数
        /// </summary>
        protected byte _ReadN8(Stream _memStream)
        {
            return (byte)_memStream.ReadByte();
        }
        /// <summary>
        /// Byte Number 8, 写一个八位unsign整数
        /// </summary>
        protected void _WriteN8(Stream _memStream, int _value)
        {
            // Values outside 0..255 only log a warning; the mask keeps the low byte, e.g. 300
            // becomes 44.
            if (_value > byte.MaxValue || _value < 0)
            {
                ConsoleHelper.LogWarning("<_WriteN8> 超过N8数量级，超过部分会被截去");
            }

            _memStream.WriteByte((byte)(_value & 0x00FF));
        }
        /// <summary>
        /// Byte Number 16 ，读一个16位整数
        /// </summary>
        static byte[] m_buf16 = new byte[2];
        /// <summary>
        /// The 2-byte and 4-byte buffers are static and shared by every instance and subclass. Any
        /// positive read count is accepted, so a short read decodes a buffer that still holds bytes
        /// from an earlier read. Zero is returned at end of stream.
        /// </summary>
        protected Int16 _ReadN16(Stream _memStream)
        {
            int tLenBuf = _memStream.Read(m_buf16, 0, 2);
            if (tLenBuf > 0)
            {
                return System.BitConverter.ToInt16(m_buf16, 0);
            }
            return 0;
        }
        /// <summary>
        /// Byte Number 16 ，写一个16位整数
        /// </summary>
        protected void _WriteN16(Stream _memStream, int _value)
        {
            if (_value > Int16.MaxValue || _value < Int16.MinValue)
            {
                ConsoleHelper.LogWarning("<_WriteN16> 超过N16数量级，超过部分会被截去");
            }

            _memStream.WriteByte((byte)(_value & 0x00FF));
            // The shift is arithmetic, so -2 writes 0xFE and then 0xFF.
            _value = _value >> 8;

            _memStream.WriteByte((byte)(_value & 0x00FF));
        }
        /// <summary>
        /// Byte Number 16 ，读一个16位unsign 整数
        /// </summary>
        protected UInt16 _ReadU16(Stream _memStream)
        {
            int tLenBuf = _memStream.Read(m_buf16, 0, 2);
            if (tLenBuf > 0)
            {
                return System.BitConverter.ToUInt16(m_buf16, 0);
            }
            return 0;
        }
        /// <summary>
        /// Byte Number 16 ，写一个16位unsign 整数
        /// </summary>
        protected void _WriteU16(Stream _memStream, int _value)
        {
            // 70000 (0x11170) warns and is written as 0x70, 0x11, which reads back as 4464.
            if (_value > System.UInt16.MaxValue || _value < 0)
            {
                ConsoleHelper.LogWarning("<_WriteU16> 超过U16数量级，超过部分会被截去");
            }

            _memStream.WriteByte((byte)(_value & 0x00FF));
            _value = _value >> 8;

            _memStream.WriteByte((byte)(_value & 0x00FF));
        }
        /// <summary>
        /// Byte Number 32 ，读一个32位unsign 整数
        /// </summary>
        static byte[] m_buf32 = new byte[4];
        protected UInt32 _ReadU32(Stream _memStream)
        {
            int tLenBuf = _memStream.Read(m_buf32, 0, 4);
            if (tLenBuf > 0)
            {
                return System.BitConverter.ToUInt32(m_buf32, 0);
            }

            return 0;
        }
        /// <summary>
        /// Byte Number 32 ，写一个32位unsign 整数
        /// </summary>
        protected void _WriteU32(Stream _memStream, uint _value)
        {
            _memStream.WriteByte((byte)(_value & 0x000000FF));
            _value = _value >> 8;

            _memStream.WriteByte((byte)(_value & 0x000000FF));
            _value = _value >> 8;

            _memStream.WriteByte((byte)(_value & 0x000000FF));
            _value = _value >> 8;

            _memStream.WriteByte((byte)(_value & 0x000000FF));
        }
        /// <summary>
        /// Byte Number 32 ，读一个32位整数
        /// </summary>
        protected Int32 _ReadN32(Stream _memStream)
        {
            int tLenBuf = _memStream.Read(m_buf32, 0, 4);
            if (tLenBuf > 0)
            {
                return System.BitConverter.ToInt32(m_buf32, 0);
            }

            return 0;
        }
        /// <summary>
        /// Byte Number 32 ，写一个32位整数
        /// </summary>
        protected void _WriteN32(Stream _memStream, Int32 _Value)
        {
            _memStream.WriteByte((byte)(_Value & 0x000000FF));
            _Value = _Value >> 8;

            _memStream.WriteByte((byte)(_Value & 0x000000FF));
            _Value = _Value >> 8;

            _memStream.WriteByte((byte)(_Value & 0x000000FF));
            _Value = _Value >> 8;

            _memStream.WriteByte((byte)(_Value & 0x000000FF));
        }
        /// <summary>
        /// 读string,先读长度U16,再读字符串
        /// </summary>
        protected String _ReadString(Stream _memStream)
        {
            // ReadByte returns -1 at end of stream, and Convert.ToByte throws OverflowException on
            // it; TryCreateData catches that.
            UInt16 tLen = _ReadU16(_memStream);
            byte[] tBuf = new byte[tLen];
            for (uint j = 0; j < tLen; j++)
            {
                tBuf[j] = Convert.ToByte(_memStream.ReadByte());
            }
            return System.Text.Encoding.UTF8.GetString(tBuf);
        }
        /// <summary>
        /// 写string,针对不定字节字符串，先写个长度U16,再写字符串
        /// </summary>
        protected void _WriteString(Stream _memStream, string _Value)
        {
            byte[] tBuff = System.Text.Encoding.UTF8.GetBytes(_Value);
            // Convert.ToUInt16 throws when the encoded string is over 65535 bytes, so that is the
            // largest string these records hold.
            _WriteU16(_memStream, System.Convert.ToUInt16(tBuff.Length));
            for (int i = 0; i < tBuff.Length; i++)
            {
                _memStream.WriteByte(tBuff[i]);
            }
        }

    }

    public static class DynamicDataHelper
    {
        private const string c_suffix = ".csdd";
        /// <summary>
        /// 将数据保存到文件
        /// </summary>
        public static void SaveData(IDynamicData ddData)
        {
            // The file is deleted and then opened with FileMode.Create, so the record is rewritten
            // from empty each time.
            string filePath = _GetPath(ddData.Name);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            using (FileStream memStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                ddData.CopyDataToMemoryStream(memStream);
            }
        }

        /// <summary>
        /// Fills the caller's instance in place. A null or empty name, a missing file or any
        /// exception during reading gives false and logs an error; a read that fails partway may
        /// leave some fields already set.
        /// </summary>
        static public bool TryCreateData(IDynamicData _ddData, string _strName)
        {
            if (string.IsNullOrEmpty(_strName))
            {
                Debug.LogError("<DynamicDataManager> 没有初始化数据名");
                return false;
            }

            string filePath = _GetPath(_strName);
            if (!File.Exists(filePath))
            {
                Debug.LogError("<DynamicDataManager> 找不到文件" + filePath);
                return false;
            }

            try
            {
                using (FileStream memStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    _ddData.InitFromMemoryStream(memStream);
                }
                return true;
            }
            catch (Exception _e)
            {
                Debug.LogError("<DynamicDataManager.TryCreateData> Error=" + _e.Message);
                return false;
            }
        }

        // 格式 持久性缓存路径 + name + suffix
        //   suffix = ".csdd"
        private static string _GetPath(string strName)
        {
            return Path.Combine(Application.persistentDataPath, (strName + c_suffix));
        }
    }
}
