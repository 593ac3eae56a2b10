using UnityEngine;

namespace ST.Items.View;

/// <summary>
/// A shortcut view of the scene, bound by ItemShortcutViewInstaller.
/// </summary>
public class RefreshShortcutView : MonoBehaviour
{
}
