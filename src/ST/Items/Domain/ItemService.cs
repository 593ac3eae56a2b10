namespace ST.Items.Domain;

/// <summary>
/// Bound once per container by ItemDropInstaller.
/// </summary>
public class ItemService
{
}
