namespace ST.Items.Presenter;

/// <summary>
/// Bound once per container by ItemDropInstaller.
/// </summary>
public class ItemDropPresenter
{
}
