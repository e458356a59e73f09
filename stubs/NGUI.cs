// Stand-in for NGUI's UITexture and UILabel: only the members that src/ and stubs/Player.cs use.
// In the global namespace, as NGUI's are. Not NGUI's code.
using UnityEngine;

public class UITexture : MonoBehaviour {
  public Material material = new Material();
}

public class UILabel : MonoBehaviour {
  public string text;
}
