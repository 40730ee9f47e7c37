// Stand-in for Unity's UI classes, which these machines lack: the state that the game's scripts
// set, kept for the example and the tests to read.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
    }

    public class RawImage : Graphic
    {
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }
}
