/*
 * Checks the phone-keyboard trigger, the keyboard's length limit, the minimap parts and the
 * nearest-face highlighter by building objects, clicking them and running frames through Engine. A
 * label's trigger opens the keyboard with the label's text and writes the typed text back only
 * once the keyboard reports done. The keyboard cuts over-long text one character a frame, down to
 * ten or to a trigger's own limit. The highlighter builds its own plane and colours the face
 * nearest a moving probe.
 */
using System.Linq;
using ProBuilder2.Common;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DeviceTests : World
{
    /// <summary>
    /// Gives the trigger its Text, whether the default limit applies, and the custom limit, setting
    /// those members by name through Engine.Set.
    /// </summary>
    static KeyboardTrigger Label(string text, bool isDefault = true, int limit = 100)
    {
        var label = new GameObject("Label", typeof(Text));
        label.GetComponent<Text>().text = text;
        var trigger = label.AddComponent<KeyboardTrigger>();
        Engine.Set(trigger, "_Text", label.GetComponent<Text>());
        Engine.Set(trigger, "isDefault", isDefault);
        Engine.Set(trigger, "characterLimit", limit);
        return trigger;
    }

    [Fact]
    public void Tapping_a_label_opens_the_keyboard_and_the_typed_text_lands_in_it()
    {
        Add<Keyboard>("Keyboard");
        var trigger = Label("   ");
        Engine.Click(trigger.gameObject);
        TouchScreenKeyboard keys = Engine.Keyboard;
        // A label of only spaces opens the keyboard empty.
        Assert.Equal(string.Empty, keys.text);
        Assert.True(Keyboard.isActive);
        keys.text = "hello";
        Engine.Frame(1f / 60);
        // Typing alone leaves the label as it was; only done copies the text back.
        Assert.Equal("   ", trigger.GetComponent<Text>().text);
        keys.done = true;
        Engine.Frame(1f / 60);
        Assert.Equal("hello", trigger.GetComponent<Text>().text);

        Engine.Click(trigger.gameObject);
        Assert.Equal("hello", Engine.Keyboard.text);
        Keyboard.Close();
        Assert.False(Keyboard.isActive);
    }

    [Fact]
    public void Keyboard_trims_one_character_a_frame_down_to_the_default_or_custom_limit()
    {
        Add<Keyboard>("Keyboard");
        Engine.Click(Label("").gameObject);
        Engine.Keyboard.text = "abcdefghijklm";
        Engine.Frame(1f / 60);
        // Thirteen characters lose one in a single frame, then stop at ten, the default limit,
        // after a tenth of a second.
        Assert.Equal("abcdefghijkl", Engine.Keyboard.text);
        Engine.Run(0.1f);
        Assert.Equal("abcdefghij", Engine.Keyboard.text);

        Engine.Click(Label("abc", isDefault: false, limit: 5).gameObject);
        Assert.Equal("abc", Engine.Keyboard.text);
        Engine.Keyboard.text = "abcdefghijklm";
        Engine.Run(0.2f);
        Assert.Equal("abcde", Engine.Keyboard.text);
    }

    [Fact]
    public void Minimap_parts_read_their_rect_transform()
    {
        var map = new GameObject("InnerMap", typeof(RectTransform)).AddComponent<InnerMap>();
        map.InnerMapRect.sizeDelta = new Vector2(200, 100);
        // The radius is half the shorter side: 200 by 100 gives 50, and 80 by 100 gives 40.
        Assert.Equal(50, map.getMapRadius());
        map.InnerMapRect.sizeDelta = new Vector2(80, 100);
        Assert.Equal(40, map.getMapRadius());

        var arrow = new GameObject("Arrow", typeof(RectTransform)).AddComponent<MapArrow>();
        Quaternion turn = Quaternion.Euler(0, 0, 90);
        arrow.rotate(turn);
        Assert.Equal(turn, arrow.transform.rotation);

        var group = Add<MarkerGroup>("Markers");
        // The group's transform has become a RectTransform, the same object it exposes as
        // MarkerGroupRect.
        Assert.IsType<RectTransform>(group.transform);
        Assert.Same(group.transform, group.MarkerGroupRect);
    }

    [Fact]
    public void Nearest_face_to_the_wandering_probe_is_blue_and_every_other_face_white()
    {
        var camera = Add<Camera>("Main Camera");
        camera.tag = "MainCamera";
        var probe = Add<HighlightNearestFace>("Probe");
        Engine.Frame(1f / 60);
        // The plane is read from the probe's non-public target field by reflection.
        var plane = (pb_Object)typeof(HighlightNearestFace).GetField("target",
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(probe);

        // There are 625 faces over a 50 by 50 span, so as a 25 by 25 grid each face is 2 units
        // wide.
        Assert.Equal(625, plane.faces.Length);
        Vector3[] world = plane.vertices.Select(v => v + plane.transform.position).ToArray();
        Assert.Equal((0f, 50f), (world.Min(v => v.x), world.Max(v => v.x)));
        Assert.Equal((0f, 50f), (world.Min(v => v.z), world.Max(v => v.z)));
        Assert.Equal(new Vector3(25, 40, 0), camera.transform.position);
        Assert.Equal(65, camera.transform.localEulerAngles.x, 3);

        Vector3 start = probe.transform.position;
        for (int frame = 0; frame < 3; frame++)
        {
            Engine.Run(2f);
            pb_Face blue = plane.faces.Single(f => f.color.b == 1 && f.color.r == 0);
            Assert.All(plane.faces.Where(f => f != blue), f => Assert.Equal(Color.white, f.color));
            // A face's four distinct corners average to its centre. With 2-unit faces, the centre
            // of the face nearest the probe lies within 1 unit of it in x and z.
            Vector3 centre = blue.distinctIndices.Aggregate(Vector3.zero, (c, i) => c + world[i]) / 4;
            Vector3 at = probe.transform.position;
            Assert.InRange(Mathf.Abs(centre.x - at.x), 0, 1);
            Assert.InRange(Mathf.Abs(centre.z - at.z), 0, 1);
            Assert.Equal(2, at.y);
        }
        Assert.NotEqual(start, probe.transform.position);
    }
}
