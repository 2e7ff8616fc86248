/*
 * Builds UI components inside a GameLoop and checks what they do over frames. Messages and
 * simulated NGUI events drive them, and the results are read from labels, sprites and scene
 * objects. Serialize sets private fields through reflection on an inactive object, before it is
 * turned on. The demo-record test uses two GameLoops in a row, so a value saved in the first must
 * be loaded in the second.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LuaInterface;
using TalveNia.Framework;
using UnityEngine;
using Xunit;

public class UITests
{
    /// <summary>Sets a serialized private field, as a saved scene does before Awake.</summary>
    private static void Serialize(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    [Fact]
    public void LoadingScreenFollowsStartUpAndCloses()
    {
        using (GameLoop game = new GameLoop())
        {
            UILoading loading = GameObject.Find("UIRoot").GetComponent<UILoading>();
            AppFacade.Msg.SendByID((int)MessageConstId.LANUCH_PROGRESS, 0.456f);
            // A progress of 0.456 is shown as a whole percent, rounded up to "46%".
            Assert.Equal("46%", loading.go_precent.GetComponent<UILabel>().text);
            AppFacade.Msg.SendByID((int)MessageConstId.LANUCH_VERSION, 63);
            Assert.Equal("ver:62.1\nrem:63.1", loading.go_ver.GetComponent<UILabel>().text);
            bool login = false;
            AppFacade.Msg.RegisterByID((int)MessageConstId.THIRD_LOGIN, m => login = true);
            // The login button is only wired up after this message, so the click before it is what
            // fires THIRD_LOGIN.
            AppFacade.Msg.SendByID((int)MessageConstId.IS_SHOW_THIRD_LOGIN, "true");
            UICamera.Notify(loading.go_button_login, "OnClick", null);
            Assert.True(login);
            // The loading screen removes its UIRoot once start-up closes it; the label texts are
            // read from the log.
            game.RunUntil(() => GameObject.Find("UIRoot") == null);
            Assert.Contains("<UILabel Desc> 加载完成", game.Log);
            Assert.Contains("<UILabel Notice> 抵制不良游戏，拒绝盗版游戏", game.Log);
        }
    }

    [Fact]
    public void PressPlaysTheClickSoundOnlyWhileSoundIsOn()
    {
        using (GameLoop game = new GameLoop())
        {
            GameObject button = new GameObject("Button");
            button.AddComponent<NGUIOnClickAudio>();
            game.Run(1);
            AppFacade.Audios.SoundOnOff = false;
            // A press made while sound is off plays nothing; the release is ignored even with
            // sound on, so no Audio Listener is made until the next press.
            UICamera.Notify(button, "OnPress", true);
            AppFacade.Audios.SoundOnOff = true;
            UICamera.Notify(button, "OnPress", false);
            Assert.Null(GameObject.Find("Audio Listener"));
            UICamera.Notify(button, "OnPress", true);
            // The first click with sound on creates an "Audio Listener" object whose AudioSource
            // plays the clip named "button".
            Assert.Equal("button", GameObject.Find("Audio Listener").GetComponent<AudioSource>().clip.name);
        }
    }

    [Fact]
    public void FrameAnimationWalksTheSpriteNames()
    {
        using (GameLoop game = new GameLoop())
        {
            GameObject go = new GameObject("Ani");
            // The object is kept inactive so that the serialized fields are set before the
            // component starts up.
            go.SetActive(false);
            NGUISpriteFrameAni ani = go.AddComponent<NGUISpriteFrameAni>();
            Serialize(ani, "m_AniCount", 3);
            Serialize(ani, "m_aniName", "run_{0}");
            Serialize(ani, "m_InvertalTime", 0.05f);
            go.SetActive(true);
            List<string> names = new List<string>();
            for (int i = 0; i < 8; i++)
            {
                game.Run(1);
                names.Add(go.GetComponent<UISprite>().spriteName);
            }
            // No sprite is set on the first frame; after that each name is held for two frames,
            // and the index wraps from run_2 back to run_0 after m_AniCount = 3.
            Assert.Equal(new[] { null, "run_1", "run_1", "run_2", "run_2", "run_0", "run_0", "run_1" }, names);
        }
    }

    [Fact]
    public void SmartUIExitHidesTheNodeAfterItsDuration()
    {
        using (GameLoop game = new GameLoop())
        {
            GameObject go = new GameObject("Panel");
            UITweener tween = go.AddComponent<UITweener>();
            tween.delay = 0.2f;
            tween.duration = 0.5f;
            SmartUI_WithTween node = go.AddComponent<SmartUI_WithTween>();
            game.Run(30);
            node.Hide();
            // Hide waits for the tween's 0.2 s delay plus 0.5 s duration: the node is still active
            // after 20 frames and inactive after 22.
            game.Run(20);
            Assert.True(go.activeSelf);
            game.Run(2);
            Assert.False(go.activeSelf);
        }
    }

    [Fact]
    public void GUINodeLuaOpensAndClosesALuaUITable()
    {
        using (GameLoop game = new GameLoop())
        {
            game.Run(3);
            LuaState lua = AppFacade.Lua.State;
            lua.DoString("ui = { _ui_name = 'Shop', stack_open_args = { page = 'p2' }, stack_context = { tab = 't1' } }\n" +
                "function ui.fnStackOpenFunc(self, args) self.opened = args.page .. self.stack_context.tab end\n" +
                "function ui.fnStackCloseFunc(self) self.closed = 'yes' end");
            LuaTable ui = lua.GetTable("ui");
            GUINodeLua node = new GUINodeLua(ui);
            // The node copies stack_context when it is built, so this later change does not reach
            // OpenUI, and "opened" ends up as "p2t1".
            lua.DoString("ui.stack_context = { tab = 't9' }");
            node.OpenUI();
            Assert.Equal("p2t1", ui["opened"]);
            // CheckSameNode compares the name against the table's _ui_name.
            Assert.True(node.CheckSameNode("Shop"));
            node.FastClose();
            Assert.Equal("yes", ui["closed"]);
        }
    }

    [Fact]
    public void DynamicDemoRecordSurvivesASaveAndANewStart()
    {
        // The save file is deleted first so the demo starts from its defaults.
        File.Delete(Path.Combine(Application.persistentDataPath, "Test.csdd"));
        UILabel label;
        using (GameLoop game = new GameLoop())
        {
            label = new GameObject("Demo").AddComponent<UILabel>();
            label.gameObject.AddComponent<DynamicDemo>();
            game.Run(30);
            // The values start one below uint.MaxValue and ushort.MaxValue.
            Assert.EndsWith("uint=4294967294 ushort=65534", label.text);
            // The click saves the record to Test.csdd before the first GameLoop is disposed.
            UICamera.Notify(label.gameObject, "OnClick", null);
        }
        using (GameLoop game = new GameLoop())
        {
            label = new GameObject("Demo").AddComponent<UILabel>();
            label.gameObject.AddComponent<DynamicDemo>();
            game.Run(30);
            // The second start loads the saved record and counts down once more, to 4294967293 and
            // 65533.
            Assert.EndsWith("uint=4294967293 ushort=65533", label.text);
        }
    }

    [Fact]
    public void MaskTextureHandsTheUITextureAScreenSnapshot()
    {
        using (GameLoop game = new GameLoop())
        {
            GameObject cam = new GameObject("Camera");
            // The mask finds its camera by the UICamera tag, so the tag has to be set before the
            // first frame.
            cam.tag = "UICamera";
            cam.AddComponent<Camera>();
            GameObject mask = new GameObject("Mask");
            mask.transform.SetParent(cam.transform);
            mask.AddComponent<NGUIMaskTexture>();
            game.Run(1);
            // After one frame the mask's UITexture holds a texture, the screen snapshot taken
            // through that camera.
            Assert.NotNull(mask.GetComponent<UITexture>().mainTexture);
        }
    }
}
