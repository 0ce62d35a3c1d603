using UnityEngine;
using UnityEngine.UI;

public class Health_Player : MonoBehaviour
{
    public int Health;
    public Slider slider;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Copied every frame, so the slider range must cover the Health values used.
        slider.value = Health;
    }
}
