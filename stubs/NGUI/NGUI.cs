// Stand-in for the NGUI widgets the game uses: a label's text and a sliced sprite's type. Nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISlicedSprite : MonoBehaviour
{
	public enum Type { Simple, Sliced, Tiled }

	public virtual Type type { get { return Type.Sliced; } }
}
