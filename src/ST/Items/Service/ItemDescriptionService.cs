namespace ST.Items.Service;

/// <summary>
/// Bound once per container by ItemDescriptionInstaller.
/// </summary>
public class ItemDescriptionService
{
}
