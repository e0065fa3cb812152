// Stand-ins for the NGUI widgets (Asset Store code, not had here): plain fields holding what the
// game's scripts set and read.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = string.Empty;
	public Font trueTypeFont;
}

public class UIInput : MonoBehaviour
{
	public string value = string.Empty;
}

public class UIButton : MonoBehaviour
{
	public bool isEnabled = true;
}

public class UISprite : MonoBehaviour
{
	public int height;
}
