// Stands in for Unity's UI, which does not run here.
namespace UnityEngine.UI;

public class Toggle : MonoBehaviour { public bool isOn; }
