/*
 * While a collider tagged TT stays in this trigger, the bandit swaps its two sound objects and
 * takes 17 from the HPP health on hp for every half second of contact. Leaving the trigger swaps
 * the sounds back.
 */
using UnityEngine;

public class AI_Bandit : MonoBehaviour {
    public GameObject zvuk;
    public GameObject zvukk;
    private float timer;
    public GameObject hp;
    public GameObject konec;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    void OnTriggerStay(Collider col) //Включение объектов при наезде на триггер
    {
        if (col.tag == "TT")

        {
            
            onFire();
            zvuk.SetActive(true);
            zvukk.SetActive(false);
        }
    }

    void OnTriggerExit(Collider col)
    {
        if (col.tag == "TT")

        {
            zvuk.SetActive(false);
            zvukk.SetActive(true);
        }
    }

    private void onFire()
    {
        // The timer is not reset on exit, so contact time carries over to the next stay.
        timer += 1f * Time.deltaTime;

        if (this.timer >= 0.5f)
        {
            this.hp.GetComponent<HPP>().curHealth -= 17f;
            this.timer = 0;

        }
    }
}
