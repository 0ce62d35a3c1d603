/*
 * Tracks a weapon's loaded rounds (up to 20) and its reserve, shows both as text, and switches
 * buttons and scene objects on and off to match. shot() spends one loaded round, reload() refills
 * from empty and reloaddva() tops up a partly used magazine. Each refill adds to a delay in
 * Time_Reload, which Update counts down and shot() waits out. Update runs every frame: it sets
 * button states from ammo and magazine, lifts negative counts to 0 and handles the state where
 * both are empty. A second timer, StartTime against EndTime, turns scrt back on a short time after
 * update() resets it. Every method reads and writes the same ammo, magazine and Time_Reload
 * fields, so what a call does depends on the state the other methods left.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity component. Its public fields are serialized and shown in the Inspector, so the values
/// stored in the scene replace the initializers written here. The counts are plain ints with no
/// events, and other code can read or change them at any time between frames.
/// </summary>
public class glockpatr : MonoBehaviour
{

    /// <summary>
    /// Loaded rounds. Starting from 20 or less, no step in this class raises it above 20: reload()
    /// acts only at 0 and adds at most 20, and reloaddva() adds min(magazine, 20 - ammo). shot()
    /// stops at 0, and Update lifts any negative value to 0.
    /// </summary>
    public int ammo = 20;
    /// <summary>
    /// Reserve rounds. reload() loads a full 20 from any reserve of 20 or more, so a reserve above
    /// 120, such as after a glockMagaz pickup, reloads as well.
    /// </summary>
    public int magazine = 120;

    /// <summary>
    /// Update deactivates this object once ammo and magazine are both 0. No method in this class
    /// activates it again, so it stays inactive after the first time that state is reached.
    /// </summary>
    public GameObject fire;
    /// <summary>
    /// Counterpart of fire. Update activates it in the same step that deactivates fire, and nothing
    /// in this class deactivates it afterwards.
    /// </summary>
    public GameObject nofire;

    /// <summary>
    /// Touch button driven only by the StartTime/EndTime timer. update() turns it off, and Update
    /// turns it on every frame once StartTime has reached EndTime.
    /// </summary>
    public TouchControlsKit.TCKButton scrt;
    /// <summary>
    /// Touch button that Update sets each frame from the counts: off at exactly 1 loaded round, on
    /// at 2 or more, and on when both counts are 0.
    /// </summary>
    public TouchControlsKit.TCKButton osmotr;

    /// <summary>
    /// UI Button whose component shot() turns on after each round it spends. Update, every branch
    /// of reloaddva() and the 0/0 check turn it off, so it is on only while the magazine is partly
    /// used and the reserve still holds rounds.
    /// </summary>
    public Button reloadX;

    /// <summary>
    /// reload() enables this component on every load it performs. Update disables it when both
    /// counts are 0. reloaddva() never changes it.
    /// </summary>
    public glockReload reloady;

    /// <summary>
    /// Accumulator for the scrt timer. Update adds 0.1 * Time.deltaTime each frame, so it grows by
    /// 0.1 per second of scaled game time; update() sets it back to 0.
    /// </summary>
    public float StartTime;
    /// <summary>
    /// Threshold for StartTime. update() sets it to 0.013, which at 0.1 per second takes 0.13 s of
    /// game time to reach. With both fields left at their default 0, the test passes on the first
    /// frame and scrt is switched on at once.
    /// </summary>
    public float EndTime;
    public int Speed;

    /// <summary>
    /// Label for the "ammo / magazine" readout, which Update writes every frame.
    /// </summary>
    public Text Text_patr;

    /// <summary>
    /// Seconds left before shot() may fire again; it starts at 0, so shooting is allowed at once.
    /// reload() adds 2.5 and reloaddva() adds 1.5. Update subtracts frame time only while the value
    /// is above 0, so it usually comes to rest a little below 0: 0.01 - 0.0167 = -0.0067. The next
    /// refill adds to that value, giving a delay of about 2.4933 s instead of 2.5.
    /// </summary>
    private float Time_Reload;

    // Start is called before the first frame update
    void Start()
    {
    
    }

    // Update is called once per frame
    void Update()
    {
        // & on two bools is the logical AND that evaluates both sides; for these plain comparisons
        // the result matches &&. The three osmotr tests do not cover ammo 0 with rounds still in
        // reserve. In that state none of them matches and the button keeps whatever state the last
        // frame left it in.
        if (ammo == 0 & magazine == 0)
        {
            osmotr.enabled = true;
        }
        if (ammo == 1)
        {
            // One round left turns osmotr off. If that round is then fired with 40 still in
            // reserve, the state becomes 0/40. No test above matches that state, so the button
            // stays off until a reload brings ammo to 2 or more.
            osmotr.enabled = false;
        }
        if (ammo >= 2)
        {
            osmotr.enabled = true;
        }

        // Nineteen tests, one for each ammo value from 19 down to 1. Together they turn reloadX
        // off whenever the magazine is partly used and the reserve is empty; ammo 0 and ammo 20
        // are handled further down. shot() turns reloadX on after every round, so with an empty
        // reserve the button is switched off again on the next frame. For example, 12/0 becomes
        // 11/0 after a shot, and the ammo == 11 test below turns the button off.
        if (ammo == 19 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        // Last test of the run. Ammo 1 with an empty reserve is also the value at which osmotr was
        // turned off above.
        if (ammo == 1 & magazine == 0)
        {
            reloadX.enabled = false;
        }
        // Both counts are public, so any value can arrive here, though none of this class's own
        // methods drive them below 0. The tests above ran on the raw values; ammo -3, for example,
        // matched none of them. Clamping before the 0/0 test below means that -1/0 is treated as
        // empty within the same frame.
        if (ammo <= -1)
        {
            ammo = 0;
        }
        // Same clamp for the reserve. Both reload methods subtract at most the current reserve, so
        // this clamp matters only for values set from outside this class.
        if (magazine <= -1)
        {
            magazine = 0;
        }

        // Fully empty state, with nothing to fire or to load. reloady is switched off, the
        // counterpart of reload() switching it on. fire is hidden and nofire is shown. These calls
        // repeat every frame while the state lasts.
        if (ammo == 0 & magazine == 0)
        {
            reloady.enabled = false;
            fire.SetActive(false);
            nofire.SetActive(true);
            // The reloadX run above stops at ammo 1, so this is where Update turns reloadX off at
            // 0/0. That happens when the last round is fired with the reserve already empty:
            // shot() has just turned the button on, and this turns it off on the next frame.
            reloadX.enabled = false;
        }

        // A full magazine has nothing to top up, so reloadX is turned off here. The next shot
        // leaves 19, where this test no longer applies. With ammo from 1 to 19 and rounds in
        // reserve, Update leaves reloadX alone, so it keeps the state that shot() or reloaddva()
        // set last.
        if (ammo == 20)
        {
            reloadX.enabled = false;
        }

        // Built from the values after clamping, so it never shows a negative count. For example,
        // ammo 17 and magazine 103 produce "17 / 103". Changes made by shot() or the reload
        // methods appear at the next Update.
        Text_patr.text = ammo + " / " + magazine;

        // The > 0 guard stops the countdown once the delay is over, so the value ends at most one
        // frame's time below 0 instead of falling further every frame. Time.deltaTime is scaled
        // time, so with Time.timeScale at 0 the delay pauses.
        if (Time_Reload > 0)
        {
            Time_Reload -= Time.deltaTime;
        }

        // At 60 frames per second deltaTime is about 0.0167, so StartTime gains about 0.00167 per
        // frame. After update() sets EndTime to 0.013, the test fails after 7 frames (0.0117) and
        // passes on the 8th (0.0133), about 0.13 s later.
        StartTime += 0.1f * Time.deltaTime;
        // Once the threshold is reached, scrt is set on every frame, not just once. Turning scrt
        // off any other way than through update(), which also zeroes StartTime, is therefore
        // undone on the next frame.
        if (StartTime >= EndTime)
        {
            scrt.enabled = true;
        }
    }
    /// <summary>
    /// Spends one loaded round. It needs a round in the magazine and a finished refill delay;
    /// otherwise the call changes nothing. For example, 20/120 becomes 19/120, and reloadX is
    /// turned on. Update then leaves the button on, because ammo is no longer 20 and the reserve is
    /// not empty.
    /// </summary>
    public void shot()
    {
        // Uses <= 0 rather than == 0 because the countdown in Update usually comes to rest
        // slightly below 0.
        if (ammo > 0 & Time_Reload <= 0)
        {
            ammo--;
            // This also happens for the shot that empties the magazine. At 0 loaded rounds with
            // reserve left, none of Update's tests turns reloadX off, so it stays on. At 0/0 the
            // empty check in Update turns it off on the next frame.
            reloadX.enabled = true;
        }
    }
    /// <summary>
    /// Empty reload. It acts only when ammo is exactly 0 and the reserve is 1 or more. A reserve of
    /// 0 matches no branch, so nothing changes and no delay is added. From 20 up it loads a full 20
    /// rounds; below 20 it loads the whole reserve. Each load adds 2.5 s
    /// to Time_Reload and enables reloady. Nothing in this method checks Time_Reload, so it can run
    /// while a delay is still counting down.
    /// </summary>
    public void reload()
    {
        // Every branch requires ammo == 0, and every branch leaves ammo above 0. Once one branch
        // runs, every later test fails, so at most one branch acts per call and the order of the
        // branches does not change the result. For example, 0/150 gives 20/130 with 2.5 s of
        // delay.
        if (ammo == 0 & magazine >= 120)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            // reload() does not change reloadX. After any load, Update turns the button off on the
            // next frame anyway: a reserve of 20 or more leaves ammo at 20, for example 0/30
            // becomes 20/10, and a smaller reserve is emptied, for example 0/7 becomes 7/0.
            reloady.enabled = true;
        }
        // Each exact-value branch from 119 down to 20 moves 20 rounds, just as the >= 120 branch
        // does, so together they act as one range. For example, 0/119 gives 20/99.
        if (ammo == 0 & magazine == 119)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 118)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 117)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 116)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 115)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 114)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 113)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 112)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 111)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 110)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 109)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 108)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 107)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 106)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 105)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 104)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 103)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 102)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 101)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        // Starting from 20/120 and using only empty reloads, the reserve steps through 120, 100,
        // 80, 60, 40 and 20. So the branches hit are the >= 120 one, this one, and those for 80,
        // 60, 40 and 20. Other reserve values arise after reloaddva() has moved a partial amount.
        if (ammo == 0 & magazine == 100)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 99)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 98)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 97)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 96)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 95)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 94)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 93)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 92)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 91)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 90)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 89)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 88)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 87)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 86)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 85)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 84)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 83)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 82)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 81)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        // Example with the default counts: the third empty reload finds 0/80 and leaves 20/60, 2.5
        // s after the previous delay has run out.
        if (ammo == 0 & magazine == 80)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 79)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 78)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 77)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 76)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 75)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 74)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 73)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 72)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 71)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 70)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 69)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 68)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 67)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 66)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 65)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 64)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 63)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 62)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 61)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 60)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 59)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 58)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 57)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 56)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 55)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 54)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 53)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 52)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 51)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 50)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 49)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 48)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 47)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 46)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 45)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 44)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 43)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 42)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 41)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 40)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 39)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 38)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 37)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 36)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 35)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 34)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 33)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 32)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 31)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 30)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 29)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 28)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 27)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 26)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 25)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 24)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 23)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 22)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        // 0/21 gives 20/1. The single round left in reserve can still be moved by a later
        // reloaddva() at 19 loaded rounds, or by reload() once the magazine is empty.
        if (ammo == 0 & magazine == 21)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }
        // Last branch that moves a full 20 rounds, and it empties the reserve exactly: 0/20 gives
        // 20/0. The next Update turns reloadX off for two reasons here, because ammo is 20 and
        // because the reserve is 0.
        if (ammo == 0 & magazine == 20)
        {
            Time_Reload += 2.5f;
            magazine -= 20;
            ammo += 20;
            reloady.enabled = true;
        }

        // Below 20, each branch moves its own reserve value, so the reserve ends at 0 and ammo
        // ends equal to the old reserve. For example, 0/19 gives 19/0, and from the next frame
        // Update keeps reloadX off because the reserve is empty.
        if (ammo == 0 & magazine == 19)
        {
            Time_Reload += 2.5f;
            magazine -= 19;
            ammo += 19;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 18)
        {
            Time_Reload += 2.5f;
            magazine -= 18;
            ammo += 18;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 17)
        {
            Time_Reload += 2.5f;
            magazine -= 17;
            ammo += 17;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 16)
        {
            Time_Reload += 2.5f;
            magazine -= 16;
            ammo += 16;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 15)
        {
            Time_Reload += 2.5f;
            magazine -= 15;
            ammo += 15;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 14)
        {
            Time_Reload += 2.5f;
            magazine -= 14;
            ammo += 14;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 13)
        {
            Time_Reload += 2.5f;
            magazine -= 13;
            ammo += 13;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 12)
        {
            Time_Reload += 2.5f;
            magazine -= 12;
            ammo += 12;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 11)
        {
            Time_Reload += 2.5f;
            magazine -= 11;
            ammo += 11;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 10)
        {
            Time_Reload += 2.5f;
            magazine -= 10;
            ammo += 10;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 9)
        {
            Time_Reload += 2.5f;
            magazine -= 9;
            ammo += 9;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 8)
        {
            Time_Reload += 2.5f;
            magazine -= 8;
            ammo += 8;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 7)
        {
            Time_Reload += 2.5f;
            magazine -= 7;
            ammo += 7;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 6)
        {
            Time_Reload += 2.5f;
            magazine -= 6;
            ammo += 6;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 5)
        {
            Time_Reload += 2.5f;
            magazine -= 5;
            ammo += 5;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 4)
        {
            Time_Reload += 2.5f;
            magazine -= 4;
            ammo += 4;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 3)
        {
            Time_Reload += 2.5f;
            magazine -= 3;
            ammo += 3;
            reloady.enabled = true;
        }
        if (ammo == 0 & magazine == 2)
        {
            Time_Reload += 2.5f;
            magazine -= 2;
            ammo += 2;
            reloady.enabled = true;
        }
        // Smallest load: 0/1 gives 1/0. The next Update turns osmotr off because ammo is 1, and
        // shot() stays blocked for the full 2.5 s even though only one round was moved.
        if (ammo == 0 & magazine == 1)
        {
            Time_Reload += 2.5f;
            magazine -= 1;
            ammo += 1;
            reloady.enabled = true;
        }
    }

    /// <summary>
    /// Top-up reload for a partly used magazine. For ammo from 1 to 19 it moves min(magazine, 20 -
    /// ammo) rounds, adds 1.5 s to Time_Reload and turns reloadX off. Each branch either brings
    /// ammo to 20 or empties the reserve, so no later test can match and at most one branch runs
    /// per call. It does nothing for ammo 0, ammo 20 or a reserve of 0. It does not check
    /// Time_Reload first, and it does not change reloady.
    /// </summary>
    public void reloaddva()
    {
        // A reserve of 20 or more always covers the gap, so each branch in this group adds 20 -
        // ammo and leaves ammo at 20. For example, 19/50 gives 20/49 and 1/20 gives 20/1.
        if (ammo == 19 & magazine >= 20)
        {
            // 1.5 s here against 2.5 s in reload(), so a top-up blocks shot() for a shorter time
            // than an empty reload does.
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            // After any branch of this method, the next Update keeps reloadX off. Either ammo is
            // now 20 or the reserve is now 0, and both states are covered by Update's tests. The
            // button stays off until shot() runs again.
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 16;
            ammo += 16;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 17;
            ammo += 17;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 18;
            ammo += 18;
            reloadX.enabled = false;
        }
        // Largest top-up in this group: 1/40 gives 20/21. It costs the same 1.5 s as moving a
        // single round.
        if (ammo == 1 & magazine >= 20)
        {
            Time_Reload += 1.5f;
            magazine -= 19;
            ammo += 19;
            reloadX.enabled = false;
        }







        // From here on each group handles one reserve value below 20, with its branches ordered by
        // ammo from 1 to 19. A reserve of 19 still covers the largest possible gap (20 - 1 = 19),
        // so every branch here fills to 20 and leaves ammo - 1 rounds in reserve. For example,
        // 5/19 gives 20/4.
        if (ammo == 1 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 19;
            ammo += 19;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 18;
            ammo += 18;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 17;
            ammo += 17;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 16;
            ammo += 16;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 19)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }







        // First group where the reserve can fall short. At ammo 1 the gap is 19 but only 18 rounds
        // remain, so all 18 move and ammo stops at 19 with the reserve empty: 1/18 gives 19/0. At
        // ammo 2 the gap matches the reserve exactly: 2/18 gives 20/0.
        if (ammo == 1 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 18;
            ammo += 18;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 18;
            ammo += 18;
            reloadX.enabled = false;
        }
        // From ammo 3 up the gap is smaller than 18, so ammo reaches 20 and rounds stay in
        // reserve. For example, 3/18 gives 20/1 and 10/18 gives 20/8.
        if (ammo == 3 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 17;
            ammo += 17;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 16;
            ammo += 16;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 18)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }







        // With 17 in reserve, ammo 1 to 3 take all 17: 1/17 gives 18/0 and 3/17 gives 20/0. Higher
        // ammo values take only the gap.
        if (ammo == 1 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 17;
            ammo += 17;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 17;
            ammo += 17;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 17;
            ammo += 17;
            reloadX.enabled = false;
        }
        // First branch here that leaves a round in reserve: 4/17 gives 20/1. From this branch on,
        // each step up in ammo moves one round fewer.
        if (ammo == 4 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 16;
            ammo += 16;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 17)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 16 in reserve, ammo 1 to 4 take all 16. 1/16 gives 17/0, and 4/16 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 16;
            ammo += 16;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 16;
            ammo += 16;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 16;
            ammo += 16;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 16;
            ammo += 16;
            reloadX.enabled = false;
        }
        // From ammo 5 the gap of 15 fits inside the reserve of 16: 5/16 gives 20/1 and 12/16 gives
        // 20/8.
        if (ammo == 5 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 16)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }





        // With 15 in reserve, ammo 1 to 5 take all 15. 2/15 gives 17/0, and 5/15 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 15;
            ammo += 15;
            reloadX.enabled = false;
        }
        // From ammo 6 ammo reaches 20 and the reserve keeps ammo - 5 rounds. For example, 6/15
        // gives 20/1 and 18/15 gives 20/13.
        if (ammo == 6 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 15)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 14 in reserve, ammo 1 to 6 take all 14. 3/14 gives 17/0, and 6/14 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 14;
            ammo += 14;
            reloadX.enabled = false;
        }
        // From ammo 7 the gap fits: 7/14 gives 20/1 and 15/14 gives 20/9.
        if (ammo == 7 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 14)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }








        // With 13 in reserve, ammo 1 to 7 take all 13. 1/13 gives 14/0, and 7/13 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 13;
            ammo += 13;
            reloadX.enabled = false;
        }
        // From ammo 8 the reserve keeps ammo - 7 rounds: 8/13 gives 20/1 and 19/13 gives 20/12.
        if (ammo == 8 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 13)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }








        // With 12 in reserve, ammo 1 to 8 take all 12. 1/12 gives 13/0, and 8/12 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 12;
            ammo += 12;
            reloadX.enabled = false;
        }
        // From ammo 9 ammo reaches 20 with rounds left over: 9/12 gives 20/1 and 14/12 gives 20/6.
        if (ammo == 9 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 12)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }








        // With 11 in reserve, ammo 1 to 9 take all 11. 4/11 gives 15/0, and 9/11 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 11;
            ammo += 11;
            reloadX.enabled = false;
        }
        // From ammo 10 the gap is 10 or less: 10/11 gives 20/1 and 17/11 gives 20/8.
        if (ammo == 10 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 11)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }








        // With 10 in reserve, ammo 1 to 10 take all 10. 5/10 gives 15/0, and 10/10 fills exactly
        // to 20/0.
        if (ammo == 1 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 10;
            ammo += 10;
            reloadX.enabled = false;
        }
        // From ammo 11 the gap of 9 or less fits: 11/10 gives 20/1 and 16/10 gives 20/6.
        if (ammo == 11 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 10)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 9 in reserve, ammo 1 to 11 take all 9. 2/9 gives 11/0, and 11/9 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 9;
            ammo += 9;
            reloadX.enabled = false;
        }
        // From ammo 12 the reserve keeps ammo - 11 rounds: 12/9 gives 20/1 and 19/9 gives 20/8.
        if (ammo == 12 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 9)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 8 in reserve, ammo 1 to 12 take all 8. 6/8 gives 14/0, and 12/8 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 8;
            ammo += 8;
            reloadX.enabled = false;
        }
        // From ammo 13 the gap fits inside 8: 13/8 gives 20/1 and 17/8 gives 20/5.
        if (ammo == 13 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 8)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 7 in reserve, ammo 1 to 13 take all 7. 1/7 gives 8/0, and 13/7 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 7;
            ammo += 7;
            reloadX.enabled = false;
        }
        // From ammo 14 ammo reaches 20: 14/7 gives 20/1 and 18/7 gives 20/5.
        if (ammo == 14 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 7)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 6 in reserve, ammo 1 to 14 take all 6. 9/6 gives 15/0, and 14/6 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 6;
            ammo += 6;
            reloadX.enabled = false;
        }
        // From ammo 15 the gap of 5 or less fits: 15/6 gives 20/1 and 19/6 gives 20/5.
        if (ammo == 15 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 6)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 5 in reserve, ammo 1 to 15 take all 5. 3/5 gives 8/0, and 15/5 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 5;
            ammo += 5;
            reloadX.enabled = false;
        }
        // From ammo 16 the reserve keeps ammo - 15 rounds: 16/5 gives 20/1 and 19/5 gives 20/4.
        if (ammo == 16 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 5)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 4 in reserve, ammo 1 to 16 take all 4. 10/4 gives 14/0, and 16/4 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 4;
            ammo += 4;
            reloadX.enabled = false;
        }
        // From ammo 17 the gap fits inside 4: 17/4 gives 20/1, 18/4 gives 20/2 and 19/4 gives
        // 20/3.
        if (ammo == 17 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 4)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 3 in reserve, ammo 1 to 17 take all 3. 7/3 gives 10/0, and 17/3 fills exactly to
        // 20/0.
        if (ammo == 1 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 3;
            ammo += 3;
            reloadX.enabled = false;
        }
        // Only ammo 18 and 19 leave rounds in reserve: 18/3 gives 20/1 and 19/3 gives 20/2.
        if (ammo == 18 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 3)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }






        // With 2 in reserve, ammo 1 to 18 take both rounds. 1/2 gives 3/0, and 18/2 fills exactly
        // to 20/0.
        if (ammo == 1 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 2;
            ammo += 2;
            reloadX.enabled = false;
        }
        // The only case in this group that leaves a round behind: 19/2 gives 20/1.
        if (ammo == 19 & magazine == 2)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }





        // A single reserve round fits any gap, so every branch moves exactly 1: 1/1 gives 2/0 and
        // 19/1 gives 20/0. Each still adds the full 1.5 s delay.
        if (ammo == 1 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 2 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 3 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 4 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 5 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 6 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 7 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 8 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 9 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 10 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 11 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 12 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 13 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 14 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 15 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 16 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 17 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 18 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        if (ammo == 19 & magazine == 1)
        {
            Time_Reload += 1.5f;
            magazine -= 1;
            ammo += 1;
            reloadX.enabled = false;
        }
        

        // Runs only when no branch above has acted, because every branch leaves ammo above 0. It
        // turns reloadX off at 0/0 without adding any delay. With ammo 0 and rounds still in
        // reserve nothing in this method matches, so the call changes no state.
        if (ammo == 0 & magazine == 0)
        {
            reloadX.enabled = false;
        }
    }

    /// <summary>
    /// Lowercase, so Unity's per-frame Update message does not call it; it runs only when called by
    /// name. It restarts the scrt timer: the button goes off, and Update turns it back on once
    /// StartTime has grown from 0 to 0.013.
    /// </summary>
    public void update()
    {
        StartTime = 0f;
        // Each call replaces any EndTime set in the Inspector, so from the first call onward the
        // wait is 0.013 / 0.1 = 0.13 s of scaled game time.
        EndTime = 0.013f;
        // Update sets scrt back on only after the threshold is reached, so for those 0.13 s this
        // off state holds unless other code changes scrt.
        scrt.enabled = false;
    }
}
