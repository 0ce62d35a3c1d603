/*
 * At start, fills the dropdown with the quality level names and selects the current level. set
 * applies the chosen index.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;


public class quality :MonoBehaviour
{
    public Dropdown dset;
    void Start()
    {
        dset.AddOptions(QualitySettings.names.ToList());
        dset.value = QualitySettings.GetQualityLevel();
    }
    public void set()
    {
        QualitySettings.SetQualityLevel(dset.value);
    }
}
