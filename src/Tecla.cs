/*
 * Plays this object's AudioSource while the key named by tecla is held and stops it on release; a
 * mouse click also starts it.
 */
using UnityEngine;

public class Tecla : MonoBehaviour
{

    public string tecla;

    /// <summary>
    /// Nothing here stops a click-started sound on mouse release.
    /// </summary>
    private void OnMouseDown()
    {
        GetComponent<AudioSource>().Play();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(tecla))
        {
            GetComponent<AudioSource>().Play();
        }
        if (Input.GetKeyUp(tecla))
        {
            GetComponent<AudioSource>().Stop();
        }
    }
}
