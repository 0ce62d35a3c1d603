/*
 * Exercises the pistol's ammo display, its reload rules, and the timed locks that turn controls
 * off during reloads, drawing and the muzzle flash. Pistol wires one glockpatr to a reload lock,
 * buttons and HUD objects kept in fields. Shown advances one frame before reading the "rounds /
 * reserve" text, so the display has caught up. Each delay is checked by acting just before and
 * just after its expected end.
 */
using TouchControlsKit;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PistolTests : World
{
    glockpatr pistol;
    glockReload reloadLock;
    Button reloadButton;
    TCKButton fireButton, lookButton;

    /// <summary>The pistol's HUD: counts text, reload button, TCK buttons, fire/nofire and its reload lock.</summary>
    glockpatr Pistol(int ammo, int magazine)
    {
        fireButton = Add<TCKButton>("Fire");
        lookButton = Add<TCKButton>("Look");
        reloadButton = Add<Button>("Reload");
        reloadLock = Add<glockReload>("ReloadLock");
        // The reload lock starts disabled and points to itself through scriptos. The empty-reload
        // test checks that reload switches it on.
        reloadLock.enabled = false;
        reloadLock.fire = fireButton;
        reloadLock.look = lookButton;
        reloadLock.scriptos = reloadLock;
        reloadLock.relod = Thing("Relod", false);
        reloadLock.shot = Thing("Shot");
        reloadLock.overlay = Thing("Overlay");
        reloadLock.overlaynot = Thing("OverlayNot", false);

        pistol = Add<glockpatr>("Glock");
        pistol.ammo = ammo;
        pistol.magazine = magazine;
        pistol.Text_patr = Add<Text>("Patr");
        pistol.reloadX = reloadButton;
        pistol.reloady = reloadLock;
        pistol.scrt = Add<TCKButton>("Scrt");
        pistol.osmotr = Add<TCKButton>("Osmotr");
        pistol.fire = Thing("FireIcon");
        pistol.nofire = Thing("NoFire", false);
        reloadLock.update();
        Engine.Frame(1f / 60);
        return pistol;
    }

    string Shown() { Engine.Frame(1f / 60); return pistol.Text_patr.text; }

    [Fact]
    public void Shots_then_a_top_up_reload_that_blocks_fire_for_one_and_a_half_seconds()
    {
        Pistol(20, 120);
        // A full 20-round clip turns the reload button off, and spending rounds turns it back on.
        Assert.Equal("20 / 120", Shown());
        Assert.False(reloadButton.enabled);
        pistol.shot(); pistol.shot(); pistol.shot();
        Assert.Equal("17 / 120", Shown());
        Assert.True(reloadButton.enabled);

        // reloaddva tops the clip back up to 20 from the reserve, taking 3 rounds here (120 to
        // 117). It blocks shots until a point between 1.35 s and 1.55 s.
        pistol.reloaddva();
        Assert.Equal("20 / 117", Shown());
        Assert.False(reloadButton.enabled);
        Engine.Run(1.35f);
        pistol.shot();
        Assert.Equal("20 / 117", Shown());
        Engine.Run(0.2f);
        pistol.shot();
        Assert.Equal("19 / 117", Shown());
    }

    [Fact]
    public void Empty_reload_loads_twenty_starts_the_reload_lock_and_blocks_fire_for_two_and_a_half_seconds()
    {
        Pistol(0, 120);
        // An empty reload moves 20 rounds (120 to 100), enables the reload lock, and blocks shots
        // until a point between 2.4 s and 2.6 s.
        pistol.reload();
        Assert.Equal("20 / 100", Shown());
        Assert.True(reloadLock.enabled);
        Engine.Run(2.4f);
        pistol.shot();
        Assert.Equal("20 / 100", Shown());
        Engine.Run(0.2f);
        pistol.shot();
        Assert.Equal("19 / 100", Shown());
    }

    [Fact]
    public void Empty_reload_after_a_pickup_above_120_still_loads_twenty()
    {
        Pistol(0, 145);
        pistol.reload();
        Assert.Equal("20 / 125", Shown());
    }

    [Fact]
    public void Reloads_take_what_the_reserve_holds_and_nothing_when_they_do_not_apply()
    {
        // With an empty clip reloaddva does nothing. reload then takes all 7 rounds left, and the
        // empty reserve turns the reload button off.
        Pistol(0, 7);
        pistol.reloaddva();
        Assert.Equal("0 / 7", Shown());
        pistol.reload();
        Assert.Equal("7 / 0", Shown());
        Assert.False(reloadButton.enabled);

        // A top-up takes only the 3 rounds left (15 to 18). After that, reload has nothing in
        // reserve and changes nothing.
        pistol.ammo = 15;
        pistol.magazine = 3;
        pistol.reloaddva();
        Assert.Equal("18 / 0", Shown());
        pistol.reload();
        Assert.Equal("18 / 0", Shown());

        // A negative round count is displayed as 0.
        pistol.ammo = -4;
        Assert.Equal("0 / 0", Shown());
    }

    [Fact]
    public void An_empty_pistol_turns_fire_off_and_nofire_on()
    {
        Pistol(0, 0);
        Assert.False(pistol.fire.active);
        Assert.True(pistol.nofire.active);
        Assert.False(reloadLock.enabled);
        Assert.False(reloadButton.enabled);
    }

    [Fact]
    public void Inspect_button_follows_the_rounds_and_update_hides_the_scrt_button_for_a_moment()
    {
        Pistol(1, 0);
        // The inspect button is off with one round and on with two.
        Assert.False(pistol.osmotr.enabled);
        pistol.ammo = 2;
        Engine.Frame(1f / 60);
        Assert.True(pistol.osmotr.enabled);

        // update hides scrt for between 0.1 s and 0.15 s.
        pistol.update();
        Assert.False(pistol.scrt.enabled);
        Engine.Run(0.1f);
        Assert.False(pistol.scrt.enabled);
        Engine.Run(0.05f);
        Assert.True(pistol.scrt.enabled);
    }

    [Fact]
    public void Reload_lock_holds_fire_and_look_for_three_seconds_then_restores_and_stops()
    {
        Pistol(20, 120);
        reloadLock.update();
        reloadLock.enabled = true;
        // Until a point between 2.9 s and 3.1 s the lock keeps fire and look off, relod and
        // overlaynot on, and shot and overlay off. It then turns fire, look and overlay back on,
        // hides overlaynot and disables itself.
        Engine.Run(2.9f);
        Assert.False(fireButton.enabled);
        Assert.False(lookButton.enabled);
        Assert.True(reloadLock.relod.active);
        Assert.False(reloadLock.shot.active);
        Assert.False(reloadLock.overlay.active);
        Assert.True(reloadLock.overlaynot.active);

        Engine.Run(0.2f);
        Assert.True(fireButton.enabled);
        Assert.True(lookButton.enabled);
        Assert.True(reloadLock.overlay.active);
        Assert.False(reloadLock.overlaynot.active);
        Assert.False(reloadLock.enabled);
    }

    [Fact]
    public void Draw_lock_holds_the_controls_for_a_second_and_leaves_the_sight_off()
    {
        var draw = Add<glockdraw>("Draw");
        draw.fire = Add<TCKButton>("Fire");
        draw.look = Add<TCKButton>("Look");
        draw.pricel = Add<TCKButton>("Pricel");
        draw.reload = Add<Button>("Reload");
        draw.overlay = Thing("Overlay");
        draw.overlaynot = Thing("OverlayNot", false);
        draw.scrt = draw;
        draw.update();

        // Drawing keeps all four controls off until a point between 0.9 s and 1.1 s. Afterwards
        // fire, look and reload return, pricel stays off, and the component disables itself.
        Engine.Run(0.9f);
        Assert.False(draw.fire.enabled || draw.look.enabled || draw.reload.enabled || draw.pricel.enabled);
        Assert.False(draw.overlay.active);
        Assert.True(draw.overlaynot.active);

        Engine.Run(0.2f);
        Assert.True(draw.fire.enabled && draw.look.enabled && draw.reload.enabled);
        Assert.False(draw.pricel.enabled);
        Assert.True(draw.overlay.active);
        Assert.False(draw.overlaynot.active);
        Assert.False(draw.enabled);
    }

    [Fact]
    public void Muzzle_flash_shows_for_about_a_tenth_of_a_second()
    {
        var flash = Add<EffectGlock>("Flash");
        flash.effe = Thing("Effect", false);
        // The flash object appears on the next frame and is hidden again at a point between 0.05 s
        // and 0.12 s.
        flash.update();
        Engine.Frame(1f / 60);
        Assert.True(flash.effe.active);
        Engine.Run(0.05f);
        Assert.True(flash.effe.active);
        Engine.Run(0.07f);
        Assert.False(flash.effe.active);
    }
}
