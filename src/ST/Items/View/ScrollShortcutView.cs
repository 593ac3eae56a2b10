using ST.Items.Presenter.VIewInterface;
using UnityEngine;

namespace ST.Items.View;

/// <summary>
/// The item shortcut view: ItemShortcutViewInstaller binds it, and DisplayItemShortcutInstaller
/// finds it on each shortcut GameObject.
/// </summary>
public class ScrollShortcutView : MonoBehaviour, IItemTransmitView, IMenuItemShortcutView, IStinkView
{
}
