/*
 * Drives two pairs of objects, showing either variant 1 or variant 2 of each. ct shows ctAnim2, tt
 * shows ttAnim2, and normas restores both variant 1 objects. update restarts a timer that grows by
 * 0.1 per second; once it reaches EndTime, Update restores the variant 1 objects.
 */
using UnityEngine;

public class ttct : MonoBehaviour
{
    public float StartTime;
    public float EndTime;
    public GameObject ctAnim1;
    public GameObject ctAnim2;
    public GameObject ttAnim1;
    public GameObject ttAnim2;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {


        // With EndTime 0.67 from update, the reset comes after about 6.7 seconds. It then repeats
        // every frame until update is called again, so a later ct or tt is overwritten on the next
        // frame.
        StartTime = StartTime + 0.1f * Time.deltaTime;

        if (StartTime >= EndTime)

        {
            ctAnim1.SetActive(true);
            ctAnim2.SetActive(false);
            ttAnim1.SetActive(true);
            ttAnim2.SetActive(false);

        }
    }



    /// <summary>
    /// Must be called before ct or tt for their change to last until the timer runs out.
    /// </summary>
    public void update()
    {    
        StartTime = 0f;
        EndTime = 0.67f;
    }

    public void ct()
    {
        ctAnim1.SetActive(false);
        ctAnim2.SetActive(true);
        ttAnim1.SetActive(true);
        ttAnim2.SetActive(false);
    }
    public void tt()
    {
        ctAnim1.SetActive(true);
        ctAnim2.SetActive(false);
        ttAnim1.SetActive(false);
        ttAnim2.SetActive(true);
    }
    public void normas()
    {
        ctAnim1.SetActive(true);
        ctAnim2.SetActive(false);
        ttAnim1.SetActive(true);
        ttAnim2.SetActive(false);
    }


}
