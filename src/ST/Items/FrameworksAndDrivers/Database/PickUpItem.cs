using System;

namespace ST.Items.FrameworksAndDrivers.Database;

/// <summary>
/// Managed proxy of the game's native PickUpItem; it only wraps a pointer.
/// </summary>
public class PickUpItem : Il2CppSystem.Object
{
    public PickUpItem(IntPtr pointer) : base(pointer)
    {
    }
}
