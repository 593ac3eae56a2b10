using System;

namespace ST.Items.Database;

/// <summary>
/// Managed proxy of the game's native item data; it only wraps a pointer.
/// </summary>
public class RawItemData : Il2CppSystem.Object
{
    public RawItemData(IntPtr pointer) : base(pointer)
    {
    }
}
