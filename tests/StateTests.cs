/*
 * Covers small behaviours, one per test: player health and its slider, the screen fader,
 * team-select poses, spawn points, weapon sway, look-at, timed and bulk destruction, the falsec
 * lockout, and two animation helpers. Each test builds only the objects its behaviour needs and
 * drives it with Engine.Frame, Engine.Run or Steps.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using Xunit;

public class StateTests : World
{
    [Fact]
    public void Player_health_shows_clamps_dies_and_takes_damage()
    {
        var hp = Add<HPP>("HP");
        hp.healthText = Add<Text>("HealthText");
        hp.death = Thing("Death", false);
        // Health starts at 100, and damage shows in the text on the next frame.
        Engine.Frame(1f / 60);
        Assert.Equal("100", hp.healthText.text);

        hp.TakeDamage(30);
        Engine.Frame(1f / 60);
        Assert.Equal("70", hp.healthText.text);

        // A value over 100 is pulled back to 100 within two frames and does not trigger death.
        hp.curHealth = 150;
        Engine.Run(2f / 60);
        Assert.Equal(100, hp.curHealth);
        Assert.Equal("100", hp.healthText.text);
        Assert.False(hp.death.active);

        // 120 damage from 100 stops at 0 instead of going negative, and the death object appears.
        hp.TakeDamage(120);
        Engine.Frame(1f / 60);
        Assert.Equal(0, hp.curHealth);
        Assert.True(hp.death.active);
    }

    [Fact]
    public void Health_slider_follows_health_within_its_range()
    {
        var bar = Add<Health_Player>("Bar");
        bar.slider = Add<Slider>("Slider");
        bar.slider.maxValue = 100;
        bar.Health = 70;
        Engine.Frame(1f / 60);
        Assert.Equal(70, bar.slider.value);
        // 150 lands at 100, the slider's maxValue.
        bar.Health = 150;
        Engine.Frame(1f / 60);
        Assert.Equal(100, bar.slider.value);
    }

    [Fact]
    public void Screen_fader_fades_to_the_colour_and_back_on_the_up_arrow()
    {
        var screen = new GameObject("Screen", typeof(Image));
        Image image = screen.GetComponent<Image>();
        image.color = new Color(0, 0, 0, 1);
        screen.AddComponent<ScreenFader>();
        // With a one-second fade, the first frame clears the screen to alpha 0 and logs the
        // cleared message.
        Add<ScreenFaderTest>("FaderTest").time = 1;
        Engine.Frame(1f / 60);
        Assert.Equal(0, image.color.a);
        Assert.Contains("ScreenFader: Экран очищен", Engine.Logs);

        // The up arrow fades back to the starting black. The fade is about halfway at 0.5 s and
        // complete by 1.05 s, and it logs only the painted message.
        Engine.Press(KeyCode.UpArrow);
        Engine.Run(0.5f);
        Assert.InRange(image.color.a, 0.4f, 0.6f);
        Engine.Logs.Clear();
        Engine.Run(0.55f);
        Assert.Equal(new Color(0, 0, 0, 1), image.color);
        Assert.Contains("ScreenFader: Экран закрашен", Engine.Logs);
        Assert.DoesNotContain("ScreenFader: Экран очищен", Engine.Logs);

        // A second press fades back to clear. The last frame checked logs the cleared message and
        // nothing else.
        Engine.Press(KeyCode.UpArrow);
        Engine.Run(1.05f);
        Engine.Logs.Clear();
        Engine.Frame(1f / 60);
        Assert.Equal(0, image.color.a);
        Assert.Equal(new[] { "ScreenFader: Экран очищен" }, Engine.Logs);
    }

    [Fact]
    public void Team_select_swaps_the_poses_and_brings_them_back_after_about_seven_seconds()
    {
        var team = Add<ttct>("Team");
        team.ctAnim1 = Thing("ct1"); team.ctAnim2 = Thing("ct2", false);
        team.ttAnim1 = Thing("tt1"); team.ttAnim2 = Thing("tt2", false);
        // ct swaps ct1 for ct2. Both teams are back on their first poses at a point between 6.5 s
        // and 6.8 s.
        team.update();
        team.ct();
        Engine.Run(6.5f);
        Assert.False(team.ctAnim1.active);
        Assert.True(team.ctAnim2.active);
        Engine.Run(0.3f);
        Assert.True(team.ctAnim1.active && team.ttAnim1.active);
        Assert.False(team.ctAnim2.active || team.ttAnim2.active);

        team.update();
        // tt swaps the tt poses at once, and normas restores both first poses without waiting.
        team.tt();
        Assert.True(team.ctAnim1.active && team.ttAnim2.active);
        Assert.False(team.ctAnim2.active || team.ttAnim1.active);
        team.normas();
        Assert.True(team.ctAnim1.active && team.ttAnim1.active);
        Assert.False(team.ctAnim2.active || team.ttAnim2.active);
    }

    [Fact]
    public void Spawns_move_each_team_to_its_point_on_both_maps()
    {
        var cacheMap = Add<cache>("Cache");
        var dustMap = Add<dust>("Dust");
        cacheMap.playerct = dustMap.playerct = Thing("CT");
        cacheMap.playertt = dustMap.playertt = Thing("TT");
        Engine.Frame(1f / 60);
        // Each map has fixed spawn points for each team.
        cacheMap.ct(); cacheMap.tt();
        Assert.Equal(new Vector3(-88, 187, -75), cacheMap.playerct.transform.position);
        Assert.Equal(new Vector3(-216, 187, -55), cacheMap.playertt.transform.position);
        dustMap.ct(); dustMap.tt();
        Assert.Equal(new Vector3(-8, -2, -68), dustMap.playerct.transform.position);
        Assert.Equal(new Vector3(20, 5, 20), dustMap.playertt.transform.position);
    }

    [Fact]
    public void Weapon_sway_tilts_with_distance_moved_and_holds_when_standing()
    {
        var sway = Add<snake>("Hands");
        sway.amount = 10;
        Engine.Frame(1f / 60);
        // The tilt is the sine of the total distance moved times amount. Moving 0.5 units gives
        // sin(0.5) × 10 ≈ 4.79 degrees, and the tilt holds while the object stands still.
        sway.transform.position = new Vector3(0.5f, 0, 0);
        Engine.Frame(1f / 60);
        float tilt = Mathf.Sin(0.5f) * 10;
        Assert.Equal(tilt, sway.transform.localEulerAngles.z, 2);
        Engine.Run(0.5f);
        Assert.Equal(tilt, sway.transform.localEulerAngles.z, 2);
        // Another unit along z brings the total to 1.5, so the tilt becomes sin(1.5) × 10 ≈ 9.97.
        sway.transform.position = new Vector3(0.5f, 0, 1);
        Engine.Frame(1f / 60);
        Assert.Equal(Mathf.Sin(1.5f) * 10, sway.transform.localEulerAngles.z, 2);
    }

    [Fact]
    public void Look_at_faces_the_target_after_it_moves()
    {
        var look = Add<LookAt>("Head");
        look.target = Thing("Target").transform;
        // The target at (3, 0, 4) is 5 units away, so the facing normalizes to (0.6, 0, 0.8). A
        // target straight below turns the facing straight down.
        look.target.position = new Vector3(3, 0, 4);
        Engine.Frame(1f / 60);
        Vector3 facing = look.transform.forward;
        Assert.Equal(0.6f, facing.x, 3);
        Assert.Equal(0.8f, facing.z, 3);
        look.target.position = new Vector3(0, -5, 0);
        Engine.Frame(1f / 60);
        Assert.Equal(-1f, look.transform.forward.y, 3);
    }

    [Fact]
    public void Time_destroy_removes_its_object_after_the_set_number_of_physics_steps()
    {
        var timer = Add<TimeDestroy>("Shell");
        // With SpeedTime 1 and TimeEnd 50 the object survives 49 steps and is destroyed on the
        // 50th. The first check relies on Unity's bool conversion of a live object.
        timer.SpeedTime = 1;
        timer.TimeEnd = 50;
        Steps(49);
        Assert.True(timer.gameObject);
        Steps(1);
        Assert.True(timer.gameObject == null);
    }

    [Fact]
    public void Optimz_destroys_all_nine_objects()
    {
        var cleaner = Add<optimz>("Optimz");
        GameObject[] all =
        {
            cleaner.q = Thing("q"), cleaner.w = Thing("w"), cleaner.e = Thing("e"),
            cleaner.r = Thing("r"), cleaner.s = Thing("s"), cleaner.z = Thing("z"),
            cleaner.ss = Thing("ss"), cleaner.zz = Thing("zz"), cleaner.qq = Thing("qq"),
        };
        // All nine referenced objects are gone after one frame. The extra frame then runs with
        // them destroyed, and the test fails if that frame throws.
        Engine.Frame(1f / 60);
        Assert.All(all, o => Assert.True(o == null));
        Engine.Frame(1f / 60);
    }

    [Fact]
    public void Falsec_keeps_the_player_locked_out_even_when_something_turns_it_back_on()
    {
        var lockout = Add<falsec>("Lock");
        lockout.src = Add<ExampleClass>("Player");
        lockout.src.enabled = false;
        lockout.ruki = Thing("Hands");
        lockout.hp = Thing("HP");
        lockout.npc = Thing("Npc");
        lockout.npcc = Thing("Npc2", false);
        lockout.agente = Add<NavMeshAgent>("Agent");
        lockout.agent = lockout.agente.gameObject.AddComponent<BoxCollider>();
        // Every frame, falsec turns the hands, HP and npc off, turns npcc on, and disables the
        // player script, the agent and the collider. The loop undoes part of that between frames,
        // which shows the lockout is reapplied each frame rather than set once.
        for (int i = 0; i < 2; i++)
        {
            Engine.Frame(1f / 60);
            Assert.False(lockout.ruki.active || lockout.hp.active || lockout.npc.active);
            Assert.True(lockout.npcc.active);
            Assert.False(lockout.src.enabled || lockout.agente.enabled || lockout.agent.enabled);
            lockout.ruki.SetActive(true);
            lockout.npcc.SetActive(false);
            lockout.agent.enabled = true;
        }
    }

    [Fact]
    public void Panorama_sets_and_clears_its_animator_bools()
    {
        var panorama = new GameObject("Panorama", typeof(Animator)).AddComponent<AnimPanorama>();
        Engine.Frame(1f / 60);
        Animator animator = panorama.GetComponent<Animator>();
        // The two bools are independent: clearing Nazad leaves Vpered set.
        panorama.NazadTrue();
        panorama.VperedTrue();
        Assert.True(animator.GetBool("Nazad") && animator.GetBool("Vpered"));
        panorama.NazadFalse();
        Assert.False(animator.GetBool("Nazad"));
        Assert.True(animator.GetBool("Vpered"));
        panorama.VperedFalse();
        Assert.False(animator.GetBool("Vpered"));
    }

    [Fact]
    public void Rifle_animation_plays_fire_on_shoot_and_inspect_on_inpect()
    {
        var rifle = new GameObject("AK", typeof(Animation)).AddComponent<animak47>();
        rifle.Fire = new AnimationClip { name = "Fire" };
        rifle.Inpect = new AnimationClip { name = "Inpect" };
        // inpect replaces the Fire clip, and shoot after 0.2 s plays Fire again.
        rifle.shoot();
        Assert.True(rifle.anim.IsPlaying("Fire"));
        rifle.inpect();
        Assert.True(rifle.anim.IsPlaying("Inpect"));
        Engine.Frame(0.2f);
        rifle.shoot();
        Assert.True(rifle.anim.IsPlaying("Fire"));
    }
}
