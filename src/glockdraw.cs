/*
 * Runs a draw delay: every frame it disables the fire, look, reload and pricel controls and shows
 * overlaynot instead of overlay. Once update() resets the timer and StartTime reaches EndTime, it
 * re-enables fire, look and reload, swaps the overlays back and disables the glockdraw in scrt.
 */
using UnityEngine;
using UnityEngine.UI;
using TouchControlsKit;

public class glockdraw : MonoBehaviour
{
    public float StartTime;
    public float EndTime;
    public TCKButton fire;
    public TCKButton look;
    public TCKButton pricel;
    public GameObject overlay;
    public GameObject overlaynot;
    public glockdraw scrt;
    public Button reload;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // These run before the threshold check, so the controls stay off on every frame until the
        // threshold is met.
        fire.enabled = false;
        look.enabled = false;
        reload.enabled = false;
        pricel.enabled = false;

        overlay.SetActive(false);
        overlaynot.SetActive(true);


        // StartTime grows at a tenth of real time, so the EndTime of 0.1 set by update() means
        // about one second.
        StartTime += 0.1f * Time.deltaTime;

        if (StartTime >= EndTime)
        {
            fire.enabled = true;
            look.enabled = true;
            reload.enabled = true;

            scrt.enabled = false;

            overlay.SetActive(true);
            overlaynot.SetActive(false);

            scrt.enabled = false;
        }
    }

    public void update()
    {
        StartTime = 0.0f;
        EndTime = 0.1f;
    }
}
