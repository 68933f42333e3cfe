/*
 * Acima and Abaixo shift every source in teclas by an octave.
 */
using UnityEngine;

public class oitavar : MonoBehaviour {
    public AudioSource[] teclas;

    public void Acima()  {
        foreach (AudioSource tecla in teclas)
	    {
            // Doubling pitch raises one octave: pitch 1 becomes 2, and Abaixo halves it back to 1.
            tecla.pitch = tecla.pitch * 2;
        }
	}

	public void Abaixo() {
        foreach (AudioSource tecla in teclas)
        {
            tecla.pitch = tecla.pitch / 2;
        }
    }
}
