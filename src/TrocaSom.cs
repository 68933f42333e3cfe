/*
 * A click gives every AudioSource in teclas the clip som for later plays.
 */
using UnityEngine;

public class TrocaSom : MonoBehaviour
{
    public AudioClip som;
    public AudioSource[] teclas;

    private void OnMouseDown()
    {
        foreach (AudioSource tecla in teclas)
        {
            tecla.clip = som;
        }
    }
}
