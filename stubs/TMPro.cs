// A plain stand-in for TextMesh Pro: the text that src/Main.cs shows.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text;
        public UnityEngine.Color color;
    }
}
