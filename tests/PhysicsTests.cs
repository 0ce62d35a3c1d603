/*
 * Drives weapon, pickup, enemy and movement behaviours through the test engine and checks the
 * results through raycasts, log lines, recorded sounds and object state. Each test builds its own
 * scene with the World helpers, advances time with Engine.Frame, Engine.Run or Steps, and asserts
 * what the behaviour changed. The sniper tests share the awp and sound fields: Sniper fills them
 * and Played reads them. The rifle tests share rifle: Rifle fills it, and HoldFire and
 * BulletInFlight use it. Timing checks place each delay between two time points instead of at an
 * exact moment.
 */
using System.Linq;
using TouchControlsKit;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using Xunit;

public class PhysicsTests : World
{
    static AudioClip Clip(string name) => new AudioClip { name = name };

    /// <summary>
    /// Builds a named box collider at the given position and size. Tests add a Rigidbody or a
    /// behaviour component to the returned object as needed.
    /// </summary>
    static GameObject Box(string name, Vector3 position, Vector3 size, bool trigger = false)
    {
        var box = Add<BoxCollider>(name);
        box.transform.position = position;
        box.size = size;
        box.isTrigger = trigger;
        return box.gameObject;
    }

    Awp awp;
    AudioSource sound;

    /// <summary>
    /// Creates the AWP with the AudioSource and Animation it needs and gives every sound and
    /// animation a clip with its own name, so Played can count each one. It then runs two seconds
    /// so the draw sequence is over before a test starts shooting.
    /// </summary>
    void Sniper()
    {
        var gun = new GameObject("AWP", typeof(AudioSource), typeof(Animation));
        awp = gun.AddComponent<Awp>();
        sound = awp.awp228;
        awp.fire = Clip("fire"); awp.mov1 = Clip("mov1"); awp.mov2 = Clip("mov2"); awp.mov3 = Clip("mov3");
        awp.boltback = Clip("boltback"); awp.boltforward = Clip("boltforward");
        awp.scopesnd = Clip("scope"); awp.draw = Clip("draw");
        awp.Fire = new AnimationClip { name = "Fire" };
        awp.Inpect = new AnimationClip { name = "Inpect" };
        awp.camera = Add<Camera>("Camera");
        awp.scope = Thing("Scope", false);
        awp.guncam = Thing("GunCam");
        Engine.Run(2f);
    }

    /// <summary>
    /// Counts how many times the named clip has played on the AWP's audio source since the scene
    /// was built.
    /// </summary>
    int Played(string clip) => sound.played.Count(c => c.name == clip);

    [Fact]
    public void Sniper_fires_with_bolt_sounds_and_then_waits_out_its_cooldown()
    {
        Sniper();
        // Drawing the weapon during setup plays draw and then the bolt cycle.
        Assert.Equal(new[] { "draw", "boltback", "boltforward" }, sound.played.Select(c => c.name));
        awp.tic();
        Assert.Equal(1, Played("fire"));
        Assert.True(awp.anim.IsPlaying("Fire"));
        // After a shot the bolt sounds come in order: bolt back between 0.5 s and 0.7 s, then bolt
        // forward between 0.7 s and 1.0 s.
        Engine.Run(0.5f);
        Assert.Equal(1, Played("boltback"));
        Engine.Run(0.2f);
        Assert.Equal(2, Played("boltback"));
        Assert.Equal(1, Played("boltforward"));
        Engine.Run(0.3f);
        Assert.Equal(2, Played("boltforward"));
        // A tic at 1.0 s after the shot fires nothing, while one at 1.75 s fires, so the cooldown
        // ends between those two points.
        awp.tic();
        Assert.Equal(1, Played("fire"));
        Engine.Run(0.75f);
        awp.tic();
        Assert.Equal(2, Played("fire"));
    }

    [Fact]
    public void Sniper_scope_cycles_thirty_fifteen_sixty_and_drops_during_the_cooldown()
    {
        Sniper();
        // Each scope press steps the field of view to 30, then 15, then back to 60. The overlay
        // shows only while zoomed, and the gun camera shows only at 60.
        float[] fov = { 30, 15, 60 };
        foreach (float expected in fov)
        {
            awp.scopeact();
            Engine.Frame(1f / 60);
            Assert.Equal(expected, awp.camera.fieldOfView);
            Assert.Equal(expected != 60, awp.scope.active);
            Assert.Equal(expected == 60, awp.guncam.active);
        }
        Assert.Equal(3, Played("scope"));
        // Pressing scope and firing in the same frame leaves the view at 60 with the overlay off,
        // even though the press alone would have zoomed to 30.
        awp.scopeact();
        awp.tic();
        Engine.Frame(1f / 60);
        Assert.Equal(60, awp.camera.fieldOfView);
        Assert.False(awp.scope.active);
    }

    [Fact]
    public void Sniper_shot_pushes_a_free_body_and_logs_the_hit_or_the_miss()
    {
        Sniper();
        // The 6 by 6 target sits 10 units ahead, on the firing line.
        var body = Box("Target", new Vector3(0, 0, 10), new Vector3(6, 6, 1)).AddComponent<Rigidbody>();
        awp.hitPower = 5;
        awp.tic();
        // A hit logs "yes" and the target's name. With hitPower 5, the free body also gains
        // forward speed.
        Assert.Equal("yes Target", Engine.Logs.Last());
        Assert.True(body.velocity.z > 0);

        // A kinematic body still counts as hit but gains no velocity. Each 1.8 s wait is longer
        // than the cooldown, so the next tic can fire.
        body.velocity = Vector3.zero;
        body.isKinematic = true;
        awp.scopeact();
        Engine.Run(1.8f);
        awp.tic();
        Assert.Equal("yes Target", Engine.Logs.Last());
        Assert.Equal(Vector3.zero, body.velocity);

        // With rotation frozen, the body still has zero velocity after the shot.
        body.isKinematic = false;
        body.constraints = RigidbodyConstraints.FreezeRotation;
        Engine.Run(1.8f);
        awp.tic();
        Assert.Equal(Vector3.zero, body.velocity);

        // Once the target is moved behind the gun the shot misses and logs "no".
        body.transform.position = new Vector3(0, 0, -10);
        Engine.Run(1.8f);
        awp.tic();
        Assert.Equal("no", Engine.Logs.Last());
    }

    [Fact]
    public void Sniper_inspects_once_per_five_seconds()
    {
        Sniper();
        // Inspect plays the Inpect clip and its three movement sounds within 4.5 s. A second
        // inspect at 4.5 s adds no mov1, but one at 5.4 s plays it again, so the lockout ends
        // between those points.
        awp.inpect();
        Assert.True(awp.anim.IsPlaying("Inpect"));
        Engine.Run(4.5f);
        Assert.Equal(1, Played("mov1"));
        Assert.Equal(1, Played("mov2"));
        Assert.Equal(1, Played("mov3"));
        awp.inpect();
        Engine.Run(0.2f);
        Assert.Equal(1, Played("mov1"));
        Engine.Run(0.7f);
        awp.inpect();
        Engine.Run(0.2f);
        Assert.Equal(2, Played("mov1"));
    }

    [Fact]
    public void Hit_marker_puts_a_sphere_where_the_centre_ray_meets_a_box_for_one_second()
    {
        // The Eye camera sits at the origin and looks down +z at a wall whose near face is at z =
        // 9.5, so a click places the marker sphere exactly there.
        var eye = Add<Camera>("Eye");
        eye.gameObject.AddComponent<dirki>();
        Box("Wall", new Vector3(0, 0, 10), new Vector3(4, 4, 1));
        Engine.Press(KeyCode.Mouse0);
        Engine.Frame(1f / 60);

        Assert.True(Physics.Raycast(Vector3.zero, Vector3.forward, out RaycastHit hit, 100));
        Assert.Equal("Sphere", hit.transform.name);
        Assert.Equal(new Vector3(0, 0, 9.5f), hit.transform.position);
        // The sphere still blocks the ray at 0.9 s and is gone by 1.1 s, when the ray reaches the
        // wall again.
        Engine.Run(0.9f);
        Assert.True(Physics.Raycast(Vector3.zero, Vector3.forward, out hit, 100));
        Assert.Equal("Sphere", hit.transform.name);
        Engine.Run(0.2f);
        Assert.True(Physics.Raycast(Vector3.zero, Vector3.forward, out hit, 100));
        Assert.Equal("Wall", hit.transform.name);
    }

    Kalash rifle;

    /// <summary>
    /// Builds the AK with its bullet template parked at x = 50, off the z-axis line the tests
    /// raycast along. That way only fired copies, which Unity names "Bullet(Clone)", are found. The
    /// gun point faces +z, and timeout sets the gap between shots while fire is held.
    /// </summary>
    Kalash Rifle<TBullet>(float timeout = 0.5f) where TBullet : Component
    {
        var bullet = Box("Bullet", new Vector3(50, 0, 0), new Vector3(0.2f, 0.2f, 0.2f));
        bullet.AddComponent<TBullet>();
        rifle = Add<Kalash>("AK");
        rifle.timeout = timeout;
        rifle.bullet = bullet.AddComponent<Rigidbody>();
        rifle.gunPoint = Thing("GunPoint").transform;
        rifle.gunPoint.rotation = Quaternion.Euler(0, 0, 0);
        Steps(1);
        return rifle;
    }

    void HoldFire(int frames)
    {
        // Calls fire once per 1/60 s frame for the given number of frames, the way a held trigger
        // would.
        for (int i = 0; i < frames; i++) { rifle.fire(); Engine.Frame(1f / 60); }
    }

    /// <summary>
    /// True when the nearest object ahead of z = -1 on the firing line is a fired bullet.
    /// </summary>
    static bool BulletInFlight() => Physics.Raycast(new Vector3(0, 0, -1), Vector3.forward, out RaycastHit hit, 100)
        && hit.transform.name == "Bullet(Clone)";

    [Fact]
    public void Rifle_held_fire_shoots_a_bullet_clone_at_once_then_one_a_timeout()
    {
        Rifle<pul>();
        // 24 frames are 0.4 s, so the first bullet, fired at once at 10 units per second, sits
        // near z = 4.
        HoldFire(24);
        Assert.True(Physics.Raycast(new Vector3(0, 0, -1), Vector3.forward, out RaycastHit hit, 100));
        Assert.Equal("Bullet(Clone)", hit.transform.name);
        Assert.Equal(new Vector3(0, 0, 10), hit.transform.GetComponent<Rigidbody>().velocity);
        Assert.InRange(hit.transform.position.z, 3.5f, 4.5f);
        // After 34 frames, about 0.57 s, the 0.5 s timeout has passed and a second bullet has been
        // fired. It is now the nearest one and is still within the first unit.
        HoldFire(10);
        Assert.True(Physics.Raycast(new Vector3(0, 0, -1), Vector3.forward, out hit, 100));
        Assert.InRange(hit.transform.position.z, 0f, 1f);
    }

    [Fact]
    public void Bullets_damage_their_targets_and_are_spent_on_any_trigger()
    {
        // Each of the three parts fires a different bullet behaviour at a trigger box tagged BOT 3
        // units ahead. Timeout is 0, so every fire call shoots.
        Rifle<pul>(0);
        var dummy = Box("Dummy", new Vector3(0, 0, 3), Vector3.one, true);
        dummy.tag = "BOT";
        var aim = dummy.AddComponent<aimm>();
        aim.kill = Thing("Kill");
        aim.walk = Thing("Walk", false);
        rifle.fire();
        Steps(20);
        // The pul bullet turns the dummy's kill object off and its walk object on, and the bullet
        // is gone afterwards.
        Assert.False(aim.kill.active);
        Assert.True(aim.walk.active);
        Assert.False(BulletInFlight());

        Engine.Reset();
        Rifle<pulya>(0);
        var enemy = Box("Enemy", new Vector3(0, 0, 3), Vector3.one, true);
        enemy.tag = "BOT";
        enemy.AddComponent<NavMeshAgent>();
        var health = enemy.AddComponent<EnemyHealth>();
        health.HP = 2;
        health.scriptai = enemy.AddComponent<ai>();
        health.scriptai.target = Thing("Player").transform;
        health.smerc = Thing("Smerc", false);
        health.kill = Thing("Kill", false);
        health.walk = Thing("Walk");
        rifle.fire();
        Steps(20);
        // Each pulya hit costs one HP. At zero the enemy shows smerc and kill, hides walk, and
        // turns off its chase script, its NavMeshAgent and its collider.
        Assert.Equal(1, health.HP);
        Assert.True(health.walk.active);
        rifle.fire();
        Steps(20);
        Assert.True(health.smerc.active && health.kill.active);
        Assert.False(health.walk.active || health.scriptai.enabled);
        Assert.False(enemy.GetComponent<NavMeshAgent>().enabled || enemy.GetComponent<BoxCollider>().enabled);

        Engine.Reset();
        Rifle<pulyaa>(0);
        var idle = Box("Idle", new Vector3(0, 0, 3), Vector3.one, true);
        idle.tag = "BOT";
        var idleHealth = idle.AddComponent<hpIdle>();
        idleHealth.HP = 1;
        idleHealth.smerc = Thing("Smerc", false);
        idleHealth.walk = Thing("Walk");
        // A plain trigger wall in front takes the first bullet, so the bullet never reaches the
        // target. Once the wall is destroyed, the next bullet kills the idle enemy, which has a
        // single HP.
        var wall = Box("Wall", new Vector3(0, 0, 1.5f), Vector3.one, true);
        rifle.fire();
        Steps(20);
        Assert.Equal(1, idleHealth.HP);
        Assert.False(BulletInFlight());
        Object.Destroy(wall);
        rifle.fire();
        Steps(20);
        Assert.True(idleHealth.smerc.active);
        Assert.False(idleHealth.walk.active);
    }

    static GameObject Player(Vector3 position)
    {
        // Makes a CharacterController tagged Player at the given spot, for the pickup and movement
        // tests.
        var player = Add<CharacterController>("Player").gameObject;
        player.tag = "Player";
        player.transform.position = position;
        return player;
    }

    [Fact]
    public void Rifle_pickup_needs_the_player_inside_and_the_f_key_released()
    {
        var pickup = Box("AKPickup", new Vector3(0, 1, 0), new Vector3(2, 2, 2), true).AddComponent<Use_AK>();
        pickup.Ak = Thing("AK", false);
        pickup.Text_Ak = Thing("AKText", false);
        // The player starts outside the 2-unit pickup box and releases F there. That release must
        // not count once the player walks in.
        var player = Player(new Vector3(10, 0, 0));
        Engine.Release(KeyCode.F);
        Steps(3);
        player.transform.position = Vector3.zero;
        Steps(3);
        // Standing inside is not enough. A new F release inside turns on the AK and its text and
        // destroys the pickup, which Unity's overloaded == then reports as null.
        Assert.False(pickup.Ak.active);
        Engine.Release(KeyCode.F);
        Engine.Frame(0.01f);
        Assert.True(pickup.Ak.active && pickup.Text_Ak.active);
        Assert.True(pickup == null);
    }

    static glockMagaz Ammo(glockpatr glock, GameObject ak)
    {
        // Places a 2-unit ammo pickup around the origin and wires it to the pistol and to the AK's
        // audio object.
        var pickup = Box("Ammo", Vector3.zero, new Vector3(2, 2, 2), true).AddComponent<glockMagaz>();
        pickup.glock = glock;
        pickup.Ak = ak;
        pickup.Use = Clip("use");
        Steps(2);
        return pickup;
    }

    [Fact]
    public void Ammo_pickup_adds_45_rounds_once_a_release_at_any_frame_rate_and_plays_on_the_rifle()
    {
        var glock = Add<glockpatr>("Glock");
        glock.enabled = false;
        var ak = Add<AudioSource>("AK").gameObject;
        Player(Vector3.zero);
        var pickup = Ammo(glock, ak);
        Assert.Equal(120, glock.magazine);
        // Each F release inside adds 45 rounds to the reserve and plays use on the AK's source.
        // The reserve goes from 120 to 165 with a 0.04 s frame and from 165 to 210 with a 0.01 s
        // frame, so the amount does not depend on frame length.
        Engine.Release(KeyCode.F);
        Engine.Frame(0.04f);
        Assert.Equal(165, glock.magazine);
        Assert.Equal("use", ak.GetComponent<AudioSource>().played.Single().name);
        Assert.True(pickup == null);

        pickup = Ammo(glock, ak);
        Engine.Release(KeyCode.F);
        Engine.Frame(0.01f);
        Assert.Equal(210, glock.magazine);
        Assert.True(pickup == null);
    }

    [Fact]
    public void Bandit_hurts_the_player_every_half_second_while_a_tt_collider_stays()
    {
        var bandit = Box("Bandit", Vector3.zero, new Vector3(4, 4, 4), true).AddComponent<AI_Bandit>();
        bandit.zvuk = Thing("Zvuk", false);
        bandit.zvukk = Thing("Zvukk");
        var hp = Add<HPP>("HP");
        hp.healthText = Add<Text>("HealthText");
        hp.death = Thing("Death", false);
        bandit.hp = hp.gameObject;
        var player = Box("Player", new Vector3(20, 0, 0), Vector3.one);
        player.tag = "TT";
        Steps(2);
        player.transform.position = Vector3.zero;
        // One step after the player enters, zvuk is still off. Within 25 more steps the first
        // 17-point hit lands (100 to 83), and each further 25 steps brings another (83 to 66).
        Steps(1);
        Assert.False(bandit.zvuk.active);
        Steps(25);
        Assert.True(bandit.zvuk.active);
        Assert.False(bandit.zvukk.active);
        Assert.Equal(83, hp.curHealth);
        Steps(25);
        Assert.Equal(66, hp.curHealth);
        // Leaving turns zvuk off and zvukk on, and the damage stops, so health stays at 66.
        player.transform.position = new Vector3(20, 0, 0);
        Steps(1);
        Assert.False(bandit.zvuk.active);
        Assert.True(bandit.zvukk.active);
        Steps(25);
        Assert.Equal(66, hp.curHealth);
    }

    [Fact]
    public void Enemy_chases_its_target()
    {
        var chaser = new GameObject("Enemy", typeof(NavMeshAgent)).AddComponent<ai>();
        chaser.target = Thing("Player").transform;
        chaser.target.position = new Vector3(10, 0, 0);
        // After one second the agent is heading for (10, 0, 0) and has covered about 3.5 units.
        // Moving the target changes the destination within the next second.
        Engine.Run(1f);
        NavMeshAgent agent = chaser.GetComponent<NavMeshAgent>();
        Assert.Equal(new Vector3(10, 0, 0), agent.destination);
        Assert.InRange(chaser.transform.position.x, 3.3f, 3.6f);
        chaser.target.position = new Vector3(3.4f, 0, 5);
        Engine.Run(1f);
        Assert.Equal(new Vector3(3.4f, 0, 5), agent.destination);
        Assert.InRange(chaser.transform.position.z, 3f, 3.6f);
    }

    [Fact]
    public void Player_walks_with_the_joystick_jumps_once_a_press_and_crouches()
    {
        var move = Player(Vector3.zero).AddComponent<ExampleClass>();
        // A joystick push of (1, 0) for one second moves the player about 3.8 to 4 units along x
        // and keeps it on the ground.
        Engine.Joystick("Joystick", 1, 0);
        Engine.Run(1f);
        Assert.InRange(move.transform.position.x, 3.8f, 4f);
        Assert.Equal(0, move.transform.position.y);

        Engine.Joystick("Joystick", 0, 0);
        // naz lifts the player within one frame. After landing, another frame brings no second
        // jump. Once otp is called, naz jumps again.
        move.naz();
        Engine.Frame(1f / 60);
        Assert.True(move.transform.position.y > 0);
        Engine.Run(1f);
        Assert.Equal(0, move.transform.position.y);
        Engine.Frame(1f / 60);
        Assert.Equal(0, move.transform.position.y);
        move.otp();
        move.naz();
        Engine.Run(0.1f);
        Assert.True(move.transform.position.y > 0);

        // The boosted values are jump 8 and speed 6, and the normal ones are 7 and 3. Crouching
        // sets the controller height to 0.7, and standing sets it back to 1.8.
        move.crazyjump(); move.crazyspead();
        Assert.Equal((8f, 6f), (move.jumpSpeed, move.speed));
        move.NormJump(); move.NormSpead();
        Assert.Equal((7f, 3f), (move.jumpSpeed, move.speed));
        move.Prisedanie();
        Assert.Equal(0.7f, move.GetComponent<CharacterController>().height);
        move.Priseda();
        Assert.Equal(1.8f, move.GetComponent<CharacterController>().height);
    }

    [Fact]
    public void Side_camera_stands_at_the_offset_and_eases_toward_the_facing_side()
    {
        var player = Thing("Player");
        player.tag = "Player";
        var follow = Add<dvaD>("Camera2D");
        // The player is at the origin facing right, so the camera takes x = 0 - (-2) = 2 and y = 1
        // from the offset and keeps its own z of -10.
        follow.transform.position = new Vector3(0, 0, -10);
        follow.offset = new Vector2(-2, 1);
        Engine.Frame(1f / 60);
        Assert.Equal(new Vector3(2, 1, -10), follow.transform.position);

        // With the player at x = -5 facing left, the target x is -7. One 1/60 s frame moves the
        // camera 9 × 1.5 / 60 = 0.225 units toward it, to 1.775.
        player.transform.position = new Vector3(-5, 0, 0);
        Engine.Frame(1f / 60);
        Assert.True(follow.faceLeft);
        Assert.Equal(2 - 9 * 1.5f / 60, follow.transform.position.x, 3);
        // After five seconds the camera has settled near -7, with z unchanged.
        Engine.Run(5f);
        Assert.InRange(follow.transform.position.x, -7.1f, -6f);
        Assert.Equal(-10, follow.transform.position.z);
    }
}
