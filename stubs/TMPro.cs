// Stand-in for TextMesh Pro's text type, which ships with the Unity engine and can't be had
// here: only the member the scripts use.
namespace TMPro
{
    public class TMP_Text
    {
        public string text { get; set; }
    }
}
