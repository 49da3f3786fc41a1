// Stands in for Unity's UI Text: not Unity's code, and it draws nothing; the host reads text.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }
    }
}
