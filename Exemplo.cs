// Faz o papel do Unity: monta a cena e roda um quadro por linha de entrada.
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

// Builds a scene of named objects and wires their scripts, sends Start once, then runs one frame
// per input line: the line becomes Input.acao, goes to the slider or to a named object, and every
// object then gets Update.
List<GameObject> objetos = new();
AudioSource[] teclas = { NovaTecla("a"), NovaTecla("s") };
TrocaSom orgao = Novo("orgao").AddComponent<TrocaSom>();
orgao.som = new AudioClip { name = "orgao" };
orgao.teclas = teclas;
TocaMelodia melodia = Novo("melodia").AddComponent<TocaMelodia>();
melodia.melodiaSource = melodia.gameObject.AddComponent<AudioSource>();
melodia.somMelodia = new AudioClip { name = "melodia" };
Novo("oitava").AddComponent<oitavar>().teclas = teclas;
ControleVolume volume = Novo("volume").AddComponent<ControleVolume>();
volume.audioMixer = new AudioMixer();
volume.qualVolume = "Volume";
Slider slider = volume.gameObject.AddComponent<Slider>();
slider.onValueChanged = volume.AlterarVolume;
objetos.ForEach(objeto => objeto.SendMessage("Start"));
string linha;
while ((linha = Console.ReadLine()) != null)
{
    Input.acao = linha;
    // The appended word is the default message: "orgao" gives ["orgao", "OnMouseDown"], while
    // "orgao X" sends X; a line naming no object finds nothing and sends nothing.
    string[] partes = (linha + " OnMouseDown").Split(' ');
    if (linha.StartsWith("volume "))
    {
        // For "volume 0.5" this passes 0.5 through the slider to AlterarVolume.
        slider.value = float.Parse(partes[1]);
    }
    else
    {
        objetos.Find(objeto => objeto.name == partes[0])?.SendMessage(partes[1]);
    }
    objetos.ForEach(objeto => objeto.SendMessage("Update"));
}

GameObject Novo(string nome)
{
    GameObject objeto = new() { name = nome };
    objetos.Add(objeto);
    return objeto;
}

AudioSource NovaTecla(string nome)
{
    AudioSource fonte = Novo(nome).AddComponent<AudioSource>();
    fonte.clip = new AudioClip { name = "piano" };
    fonte.gameObject.AddComponent<Tecla>().tecla = nome;
    return fonte;
}
