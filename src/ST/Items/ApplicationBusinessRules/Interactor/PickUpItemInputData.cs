namespace ST.Items.ApplicationBusinessRules.Interactor;

/// <summary>
/// Holds the value that PickUpItemInstaller's native callback makes from a PickUpItem.
/// </summary>
public class PickUpItemInputData
{
    public struct FallingItem
    {
    }
}
