// Stands in for Unity, which does not run here.
namespace UnityEngine;

public class GameObject
{
    public List<object> components = new();
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}
public class MonoBehaviour
{
    /// <summary>
    /// The behaviour itself is not in this new object's components in this stub, unlike Unity,
    /// where GetComponent finds it.
    /// </summary>
    public GameObject gameObject = new();
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class Animator
{
    public Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
}
public class AudioSource { public bool enabled; }
public static class Application { public static void Quit() => Environment.Exit(0); }
