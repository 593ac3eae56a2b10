namespace ST.Items.Database;

/// <summary>
/// The drop item database that the scene assigns to ItemDropInstaller.
/// </summary>
public class DropItemDatabase
{
}
