using UnityEngine;
using TouchControlsKit;

/// <summary>
/// Runs a timed reload while enabled. When it finishes it restores the buttons and overlay, then
/// turns itself off through scriptos.
/// </summary>
public class glockReload : MonoBehaviour
{

    public TCKButton look;
    public TCKButton fire;
    public glockReload scriptos;
    public float StartTime;
    public float EndTime;
    public GameObject relod;
    public GameObject shot;
    public GameObject overlay;
    public GameObject overlaynot;
    // Use this for initialization
    void Start()
    {
               

    }
		
    // Update is called once per frame
    void Update()
    {

        fire.enabled = false; // Нажатую кнопку выключает
        look.enabled = false;

        relod.SetActive(true); // Перезарядка включается
        shot.SetActive(false);
        overlay.SetActive(false);
        overlaynot.SetActive(true);


        // StartTime grows by 0.1 per second, so going from 0 to the 0.3 set by update() takes
        // about 3 seconds.
        StartTime = StartTime + 0.1f * Time.deltaTime; // Перезарядка до того как StartTime не станет больще или равно EndTime

        if (StartTime >= EndTime)

        {
            fire.enabled = true;
            look.enabled = true;
            this.scriptos.enabled = false; // Выключение скрипта
            overlay.SetActive(true);
            overlaynot.SetActive(false);
        }
    }



    /// <summary>
    /// Resets the timer. Without this, a finished StartTime would end the reload on the first frame
    /// after re-enabling.
    /// </summary>
    public void update()
    {
		StartTime = 0f;
		EndTime = 0.3f;
    }
}
