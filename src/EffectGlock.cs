using UnityEngine;

public class EffectGlock : MonoBehaviour
{
    public float StartTime;
    public float EndTime;
    public GameObject effe;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
   void Update()
    {
        // The effect is re-enabled every frame, so it hides again only when the timer passes
        // EndTime.
        effe.SetActive(true);
        // The timer runs at a tenth of real time, so EndTime 0.01 set by update gives about 0.1
        // seconds of visible effect.
        StartTime += 0.1f * Time.deltaTime;

        if (StartTime >= EndTime)
        {
           

            effe.SetActive(false);
        }

       
    }

    public void update()
    {
        StartTime = 0.0f;
        EndTime = 0.01f;
    }
}
