using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

/// <summary>
/// qualVolume is both the exposed mixer parameter name and the PlayerPrefs key, so renaming one
/// breaks the other.
/// </summary>
public class ControleVolume : MonoBehaviour {
    public AudioMixer audioMixer;

    public string qualVolume;

    public void Start()
    {
        // Buscar a valor salvo no arquivo de preferências
        GetComponent<Slider>().value = PlayerPrefs.GetFloat(qualVolume, 0f);
    }

    public void AlterarVolume(float valor)
    {
        // Slider values go straight to the mixer parameter, so the slider range must match that
        // parameter's units.
        audioMixer.SetFloat(qualVolume, valor);
        // Salvar o valor no arquivo de preferências
        PlayerPrefs.SetFloat(qualVolume, valor);
    }
}
