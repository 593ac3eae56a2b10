namespace ST.Items.Presenter.VIewInterface;

/// <summary>
/// A view that DisplayItemShortcutInstaller finds on each shortcut GameObject.
/// </summary>
public interface IItemTransmitView
{
}
