// A plain stand-in for Unity: only what the scripts call. Each sound prints a line.
using System.Reflection;

namespace UnityEngine
{
    public class AudioClip
    {
        public string name;
    }

    public class GameObject
    {
        public string name;
        public List<Component> componentes = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T componente = new T { gameObject = this };
            componentes.Add(componente);
            return componente;
        }

        public void SendMessage(string metodo)
        {
            foreach (Component componente in componentes)
            {
                componente.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(componente, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            // With no matching component this throws, unlike Unity, which returns null.
            return gameObject.componentes.OfType<T>().First();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float pitch = 1;

        public void Play()
        {
            Console.WriteLine($"{gameObject.name}: {clip.name} x{pitch}");
        }

        public void Stop()
        {
            Console.WriteLine(gameObject.name + ": para");
        }
    }

    public static class Input
    {
        public static string acao = "";

        public static bool GetKeyDown(string tecla)
        {
            return acao == "+" + tecla;
        }

        public static bool GetKeyUp(string tecla)
        {
            return acao == "-" + tecla;
        }
    }

    public static class PlayerPrefs
    {
        public static float GetFloat(string chave, float padrao)
        {
            return File.Exists(chave + ".pref") ? float.Parse(File.ReadAllText(chave + ".pref")) : padrao;
        }

        public static void SetFloat(string chave, float valor)
        {
            File.WriteAllText(chave + ".pref", valor.ToString());
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer
    {
        public void SetFloat(string nome, float valor)
        {
            Console.WriteLine($"{nome}: {valor}");
        }
    }
}

namespace UnityEngine.UI
{
    public class Slider : MonoBehaviour
    {
        public Action<float> onValueChanged;

        // Como no Unity, também quando um script muda o valor.
        public float value
        {
            // The value is neither clamped nor stored, and the callback runs even when the value
            // is unchanged, unlike Unity, which skips it then.
            set { onValueChanged(value); }
        }
    }
}
