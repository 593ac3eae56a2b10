using System;

namespace MELRERO.Items.View;

/// <summary>
/// Managed proxy of the game's native ItemDescriptionView; it only wraps a pointer.
/// </summary>
public class ItemDescriptionView : UnityEngine.MonoBehaviour
{
    public ItemDescriptionView(IntPtr pointer) : base(pointer)
    {
    }
}
