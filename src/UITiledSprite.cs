using UnityEngine;


/// <summary>
/// Tiled Sprite is able to tile the texture inside it, unlike Sliced Sprite. Tiled sprites are useful for backgrounds and are more efficient than Sliced sprites.
/// </summary>

[ExecuteInEditMode]
public class UITiledSprite : UISlicedSprite
{
    /// <summary>
    /// Always reports Tiled, so this sprite's type cannot be switched.
    /// </summary>
    override public Type type { get { return Type.Tiled; } }
}
