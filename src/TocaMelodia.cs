using UnityEngine;

public class TocaMelodia : MonoBehaviour {
    public AudioSource melodiaSource;
    public AudioClip somMelodia;

    public void OnMouseDown()
    {
        melodiaSource.Stop();
        // Clicking again while this melody is loaded stops and unloads it, so the next click plays it.
        if (!(somMelodia.Equals(melodiaSource.clip)))
        {
            melodiaSource.clip = somMelodia;
            melodiaSource.Play();
        }
        else
        {
            melodiaSource.clip = null;
        }
    }
}
