using System;

namespace ST.Items.View;

/// <summary>
/// Managed proxy of the game's native GetItemView; it only wraps a pointer.
/// </summary>
public class GetItemView : UnityEngine.MonoBehaviour
{
    public GetItemView(IntPtr pointer) : base(pointer)
    {
    }
}
