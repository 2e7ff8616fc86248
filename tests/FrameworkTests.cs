/*
 * xUnit tests for the framework's shared services: messaging, localized text, file storage, the
 * server clock and named record persistence. MessageSystem.Instance and LanguageMgr.Self are
 * shared singletons. Each test puts shared state back at its end: it destroys the message system,
 * switches the language back to CN, resets the server clock to local UTC and deletes the test
 * folder.
 */
using System;
using System.IO;
using System.Text;
using TalveNia;
using TalveNia.Framework;
using UnityEngine;
using Xunit;

public class FrameworkTests
{
    [Fact]
    public void MessageSystemDefinesRegistersSendsAndUnregistersInsideAHandler()
    {
        MessageSystem msg = MessageSystem.Instance;
        Assert.True(msg.DefineMessage(9001, "TEST_A"));
        // 9002 was never defined, so registering a handler for it is expected to fail.
        Assert.False(msg.RegisterByID(9002, m => { }));
        int calls = 0;
        object body = null;
        MessageHandle once = null;
        // The handler removes itself on its first call. That is why calls stays at 1 through the
        // later SendByName, while the second handler sees both sends.
        once = m => { calls++; body = m.Body; if (calls == 1) { msg.UnregisterByID(9001, once); } };
        Assert.True(msg.RegisterByID(9001, once));
        int other = 0;
        msg.RegisterByName("TEST_A", m => other++);
        msg.SendByID(9001, "hello");
        msg.SendByName("TEST_A");
        Assert.Equal(1, calls);
        Assert.Equal("hello", body);
        // Because 9001 was defined with the name TEST_A, a send by ID and a send by name reach the
        // same handlers, so other counts 2.
        Assert.Equal(2, other);
        // Registered again, it stays for every later send: the applied order is gone.
        msg.RegisterByID(9001, once);
        msg.SendByID(9001);
        msg.SendByID(9001);
        Assert.Equal(3, calls);
        // SendMessage: any IMessage<int> reaches the handlers as a Message, and one found by its
        // name alone (ID 0) applies the removal its handler queued.
        MessageHandle drop = null;
        int drops = 0;
        drop = m => { drops++; msg.UnregisterByName("TEST_A", drop); };
        msg.RegisterByName("TEST_A", drop);
        msg.SendMessage(Message.Create(0, "TEST_A", null));
        msg.SendMessage(new PlainMessage());
        // body is written by the re-registered once handler, so "plain" shows the custom
        // IMessage's Body reached the handlers.
        Assert.Equal("plain", body);
        Assert.Equal(1, drops);
        msg.DestroySelf();
    }

    private class PlainMessage : IMessage<int>
    {
        public int ID { get { return 0; } }
        public string Name { get { return "TEST_A"; } }
        public object Body { get { return "plain"; } set { } }
    }

    [Fact]
    public void LanguageMgrLoadsFormatsAndAnswersUnknownKeys()
    {
        LanguageMgr lang = LanguageMgr.Self;
        // The XML holds one section per language, and CN is expected to be the language in effect
        // before any switch.
        lang.AddXmlText("<Lang><CN><T ID=\"Hello\" Value=\"你好 {0}\"/></CN><EN><T ID=\"Hello\" Value=\"Hi {0}\"/></EN></Lang>");
        Assert.Equal("你好 {0}", lang.GetText("Hello"));
        Assert.Equal("你好 Li", lang.FormatText("Hello", "Li"));
        // Unknown keys are expected to give an empty string from both lookup and formatting, not
        // an exception.
        Assert.Equal("", lang.GetText("NoSuchKey"));
        Assert.Equal("", lang.FormatText("NoSuchKey", 1));
        lang.CurrLanguage = "EN";
        Assert.Equal("Hi Li", lang.FormatText("Hello", "Li"));
        // Switching to a language that was never loaded is expected to throw
        // ArrayTypeMismatchException and leave EN in effect.
        Assert.Throws<ArrayTypeMismatchException>(() => lang.CurrLanguage = "FR");
        Assert.Equal("EN", lang.CurrLanguage);
        lang.CurrLanguage = "CN";
    }

    [Fact]
    public void IOUtilityRoundTripsAndRejectsDamagedFiles()
    {
        // 200 copies of a 3-byte UTF-8 character plus six ASCII bytes come to 606 bytes. The
        // repetition should let the compressed file come out smaller.
        string text = new string('篮', 200) + "basket";
        IOUtility.SaveStr("test/zip.dat", text, true);
        IOUtility.SaveStr("test/plain.dat", text, false);
        Assert.Equal(text, IOUtility.LoadStr("test/zip.dat"));
        Assert.Equal(text, IOUtility.LoadStr("test/plain.dat"));
        string zip = Path.Combine(Application.persistentDataPath, "test/zip.dat");
        Assert.True(new FileInfo(zip).Length < Encoding.UTF8.GetByteCount(text));

        byte[] bytes = File.ReadAllBytes(zip);
        // Cutting three bytes off the compressed file is expected to make LoadBytes return null
        // rather than throw.
        File.WriteAllBytes(zip, bytes[..^3]);
        Assert.Null(IOUtility.LoadBytes("test/zip.dat"));
        string plain = Path.Combine(Application.persistentDataPath, "test/plain.dat");
        bytes = File.ReadAllBytes(plain);
        // Changing the last byte of the uncompressed file is also expected to be rejected.
        bytes[bytes.Length - 1] = (byte)'x';
        File.WriteAllBytes(plain, bytes);
        Assert.Null(IOUtility.LoadBytes("test/plain.dat"));
        Assert.Null(IOUtility.LoadBytes("test/missing.dat"));
        IOUtility.Delete("test");
    }

    [Fact]
    public void TimeUtilityFollowsTheServerClock()
    {
        DateTime server = DateTime.UtcNow.AddHours(5);
        TimeUtility.SetServerUtcTicks(server.Ticks);
        // With the server five hours ahead, client UTC time should follow the server clock to
        // within one second.
        Assert.InRange((TimeUtility.getClientUTCTime() - server).TotalSeconds, -1, 1);
        TimeUtility.SetServerUtcSeconds(0);
        // Zero server seconds is expected to land in the Unix epoch year.
        Assert.Equal(1970, TimeUtility.getUtcTimeYear());
        TimeUtility.SetServerUtcTicks(DateTime.UtcNow.Ticks);
    }

    class Record : IDynamicData
    {
        public int Count;
        public string Title;
        /// <summary>
        /// Fields are written in the same order InitFromMemoryStream reads them back.
        /// </summary>
        public override void CopyDataToMemoryStream(Stream s) { _WriteN32(s, Count); _WriteString(s, Title); }
        public override void InitFromMemoryStream(Stream s) { Count = _ReadN32(s); Title = _ReadString(s); }
    }

    [Fact]
    public void DynamicDataSavesAndLoadsARecord()
    {
        // Name comes from IDynamicData and serves as the key that TryCreateData looks up. The
        // negative Count exercises signed 32-bit round-tripping.
        DynamicDataHelper.SaveData(new Record { Name = "TestRecord", Count = -123456, Title = "湖人 Lakers" });
        Record loaded = new Record();
        Assert.True(DynamicDataHelper.TryCreateData(loaded, "TestRecord"));
        Assert.Equal(-123456, loaded.Count);
        Assert.Equal("湖人 Lakers", loaded.Title);
        Assert.False(DynamicDataHelper.TryCreateData(new Record(), "NoSuchRecord"));
    }
}
