// Stand-in for Unity's UI text (namespace UnityEngine.UI): a component that keeps its text.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}
}
