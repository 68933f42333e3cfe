using UnityEngine;

public class TocaMelodia : MonoBehaviour {
    public AudioSource melodiaSource;
    public AudioClip somMelodia;

    public void OnMouseDown()
    {
        melodiaSource.Stop();
        // Clicking again while this melody is loaded only stops it, acting as a toggle.
        if (!(somMelodia.Equals(melodiaSource.clip)))
        {
            melodiaSource.clip = somMelodia;
            melodiaSource.Play();
        }
    }
}
