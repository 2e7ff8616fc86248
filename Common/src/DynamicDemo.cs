/*
 * Shows a small persisted record in a label. TestDynamicData packs five fields into a stream and
 * reads them back in the same order. On Start, DynamicDemo loads the record named "Test" from disk
 * or seeds it with boundary values. Every FrameRate frames it decrements the unsigned fields and
 * shows the current time. OnClick toggles that ticking and saves the record.
 */
using System;
using TalveNia.Framework;
using UnityEngine;

/// <summary>
/// Its Name is "Test", which becomes the file name through DynamicDataHelper and matches the name
/// passed to TryCreateData.
/// </summary>
public class TestDynamicData : IDynamicData
{
    public TestDynamicData()
    {
        Name = "Test";
    }
    public int TestInt { set; get; }
    public short TestShort { set; get; }
    public UInt16 TestU16 { set; get; }
    public UInt32 TestU32 { set; get; }
    public string TestString { set; get; }

    /// <summary>
    /// Field order is N32, N16, U16, U32 and string, 4+2+2+4 bytes plus a 2-byte length and the
    /// UTF-8 text; InitFromMemoryStream must read in exactly this order.
    /// </summary>
    public override void CopyDataToMemoryStream(System.IO.Stream _memStream)
    {
        _WriteN32(_memStream, (int)TestInt);
        _WriteN16(_memStream, (int)TestShort);
        _WriteU16(_memStream, (int)TestU16);
        _WriteU32(_memStream, (uint)TestU32);
        _WriteString(_memStream, TestString);
    }

    /// <summary>
    /// Mirrors the write order above; reordering either side would shift every later field.
    /// </summary>
    public override void InitFromMemoryStream(System.IO.Stream _memStream)
    {
        TestInt = _ReadN32(_memStream);
        TestShort = _ReadN16(_memStream);
        TestU16 = _ReadU16(_memStream);
        TestU32 = _ReadU32(_memStream);
        TestString = _ReadString(_memStream);
    }
}

public class DynamicDemo : MonoBehaviour
{
    TestDynamicData _tData = new TestDynamicData();
    UILabel m_UILabel;
    bool m_bIsPause = false;
    // Use this for initialization
    void Start()
    {
        // A missing or unreadable file returns false, and the else branch seeds the record with
        // the type limits, e.g. TestU16 = 65535.
        if (DynamicDataHelper.TryCreateData(_tData, "Test"))
        {
            Debug.Log(" _tData.1=" + _tData.TestShort);
            Debug.Log(" _tData.2=" + _tData.TestU16);
            Debug.Log(" _tData.3=" + _tData.TestInt);
            Debug.Log(" _tData.4=" + _tData.TestU32);
            Debug.Log(" _tData.TestString=" + _tData.TestString);
        }
        else
        {
            _tData.TestShort = Int16.MinValue;
            _tData.TestInt = Int32.MinValue;
            _tData.TestU16 = UInt16.MaxValue;
            _tData.TestU32 = UInt32.MaxValue;
            _tData.TestString = System.DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss");
        }

        m_UILabel = GetComponent<UILabel>();
    }

    // Update is called once per frame
    void Update()
    {
        // With FrameRate 30 this fires on frames 30, 60, 90 and so on.
        if (Time.frameCount % (StartUpConstValue.FrameRate) == 0)
        {
            if (m_bIsPause == false)
            {
                // Decrements are unchecked by default, so 0 wraps to the type's maximum.
                _tData.TestU32--;
                _tData.TestU16--;
                _tData.TestString = System.DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss");
                m_UILabel.text = string.Format("{0}\n uint={1} ushort={2}", _tData.TestString, _tData.TestU32, _tData.TestU16);
            }
        }
    }

    /// <summary>
    /// The record is saved on every toggle, pausing or resuming, so the next Start reloads the
    /// current values.
    /// </summary>
    void OnClick()
    {
        m_bIsPause = !m_bIsPause;
        DynamicDataHelper.SaveData(_tData);
    }
}
