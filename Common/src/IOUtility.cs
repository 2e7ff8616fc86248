/*
 * Stores byte and string data under Application.persistentDataPath in a framed format and reads it
 * back with checks. The save methods build a full path and pass the bytes to _Save. _Save writes a
 * 9-byte header, the body (Deflate-compressed if asked) and an 8-byte end marker through the
 * shared FileHelper. LoadBytes reverses this: it checks the total size and end marker,
 * decompresses when the flag is set, and compares the result with the stored original length. It
 * returns null on any failure. LoadStr and SaveStr add UTF-8 conversion on top.
 */
using TalveNia;
using TalveNia.FileLib;
using Ionic.Zlib;
using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

#region 文件读写工具类IOUtility
/// <summary>
/// 文件读写工具类
/// <para>保存的数据被压缩</para>
/// <para>压缩后的格式</para>
/// <para>FILE_HEAD_COUNT+数据块大小+末尾标记</para>
/// <para>请千万不要坏了FILE_HEAD_COUNT</para>
/// </summary>
public static class IOUtility
{
    private static FileHelper m_FileHelper = new FileHelper();

    //结尾标识
    private static byte[] endCode = Encoding.UTF8.GetBytes(strEndcode);
    private const string strEndcode = "########";

    /// <summary>
    /// Header offsets shared by save and load: byte 0 is the compress flag, bytes 1–4 the original
    /// length and bytes 5–8 the body length. Changing this value makes every existing file fail the
    /// size check.
    /// </summary>
    private const int FILE_HEAD_COUNT = 9;//1byte是否压缩 4byte原始数据长度 4byte Body数据的真正长度

    /// <summary>
    /// 删除某个文件
    /// </summary>
    public static void Delete(string _path)
    {
        // Removes a directory with all its contents, or else a single file at the path; if neither
        // exists nothing happens.
        _path = string.Format("{0}/{1}", Application.persistentDataPath, _path);
        if (Directory.Exists(_path))
            Directory.Delete(_path, true);
        else if (File.Exists(_path))
            File.Delete(_path);
    }

    public static byte[] LoadBytes(string _path)
    {
        _path = string.Format("{0}/{1}", Application.persistentDataPath, _path);
        if (!File.Exists(_path))
        {
            ConsoleHelper.LogWarning("No found Data:" + _path);
            return null;
        }

        try
        {
            byte[] _byteData = m_FileHelper.LoadFromDataFile(_path);          

            bool IsCompress = BitConverter.ToBoolean(_byteData, 0);

            int OriginDataLength = BitConverter.ToInt32(_byteData, 1);

            int FinalDataLength = BitConverter.ToInt32(_byteData, 5);

            // The total size must equal header plus body plus marker; for example, a 100-byte
            // uncompressed save gives 9 + 100 + 8 = 117 bytes.
            if (_byteData.Length != FILE_HEAD_COUNT + FinalDataLength + endCode.Length)//如果文件大小出错
                throw new IOException("_byteData.Length !=(FILE_HEAD_COUNT+ finalDataLength + endCode.Length)");

            string _endCode = Encoding.UTF8.GetString(_byteData, FILE_HEAD_COUNT + FinalDataLength, strEndcode.Length);

            if (_endCode != strEndcode)//如果末尾检验码出错误
                throw new IOException("_endCode != strEndcode");

            byte[] BodyData = new byte[FinalDataLength];
            System.Buffer.BlockCopy(_byteData, FILE_HEAD_COUNT, BodyData, 0, FinalDataLength);

            if (IsCompress)
            {
                byte[] zipBytes = DeflateStream.UncompressBuffer(BodyData);
                BodyData = zipBytes;
            }

            // For uncompressed files both length fields were written from the same array, so this
            // check only bites after decompression.
            if (BodyData.Length != OriginDataLength)
                throw new IOException("_bodyData.Length != originDataLength");

            return BodyData;
        }
        catch (Exception ex)
        {
            // Format errors and decompression failures all end here and yield null, the same
            // result as a missing file.
            ConsoleHelper.LogError("<IOUtility.Load>" + ex.Message);
        }

        return null;
    }

    /// <summary>
    /// 将文件读取为字符串
    /// </summary>
    /// <param name="_path"></param>
    /// <returns></returns>
    public static string LoadStr(string _path)
    {
        byte[] BodyData = LoadBytes(_path);
        if (BodyData != null)
        {
            return System.Text.Encoding.UTF8.GetString(BodyData);
        }
        return null;
    }

    #region 保存
    private static void _Save(string _fullPath, byte[] _byteData, bool isCompress)
    {
        // The folder is cut at the last '/', so the full path must use forward slashes, as the
        // callers' format string does. Directory creation runs outside the try, so its exceptions
        // reach the caller.
        string _folderPath = _fullPath.Substring(0, _fullPath.LastIndexOf('/'));

        //目录不存在创建目录
        if (!Directory.Exists(_folderPath))
            Directory.CreateDirectory(_folderPath);

        try
        {
            //是否压缩
            byte[] headData = new byte[FILE_HEAD_COUNT];
            // BitConverter.GetBytes(bool) yields one byte, which LoadBytes reads back with
            // ToBoolean.
            Buffer.BlockCopy(BitConverter.GetBytes(isCompress), 0, headData, 0, 1);
            Buffer.BlockCopy(BitConverter.GetBytes(_byteData.Length), 0, headData, 1, 4);

            if (isCompress == true)
            {
                //压缩
                byte[] ZipBytes = DeflateStream.CompressBuffer(_byteData);
                // With compression the body length is the compressed size, while bytes 1–4 keep
                // the uncompressed size for the check after decompression.
                Buffer.BlockCopy(BitConverter.GetBytes(ZipBytes.Length), 0, headData, 5, 4);

                _byteData = ZipBytes;
            }
            else
            {
                Buffer.BlockCopy(BitConverter.GetBytes(_byteData.Length), 0, headData, 5, 4);
            }
     
            //之后在文件末尾加上结尾字符串
            byte[] toBeSaved = new byte[FILE_HEAD_COUNT + _byteData.Length + endCode.Length];
            Buffer.BlockCopy(headData, 0, toBeSaved, 0, FILE_HEAD_COUNT);
            Buffer.BlockCopy(_byteData, 0, toBeSaved, FILE_HEAD_COUNT, _byteData.Length);
            Buffer.BlockCopy(endCode, 0, toBeSaved, FILE_HEAD_COUNT + _byteData.Length, endCode.Length);

            m_FileHelper.SaveDataToFile(_fullPath, toBeSaved);

            //清空临时变量
            _byteData = null;
            headData = null;
            toBeSaved = null;
            ConsoleHelper.Log("<IOSaveData> Path=" + _fullPath);
        }
        catch (Exception ex)
        {
            ConsoleHelper.LogError("<IOUtility.Save>" + ex.Message);
        }
    }

    /// <summary>
    /// 保存字符串到文件
    /// </summary>
    /// <param name="_path"></param>
    /// <param name="data"></param>
    public static void SaveStr(string _path, string data, bool isCompress)
    {
        _path = string.Format("{0}/{1}", Application.persistentDataPath, _path);
        _Save(_path, Encoding.UTF8.GetBytes(data), isCompress);
    }

    public static void SaveStream(string _path,MemoryStream data,bool isCompress)
    {
        _path = string.Format("{0}/{1}", Application.persistentDataPath, _path);
        // ToArray copies the whole stream contents whatever the stream's current Position is.
        _Save(_path, data.ToArray(), isCompress);
    }
    #endregion
}
#endregion
