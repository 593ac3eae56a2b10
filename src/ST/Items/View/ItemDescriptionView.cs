using UnityEngine;

namespace ST.Items.View;

/// <summary>
/// The item description view that the scene assigns to ItemDescriptionInstaller.
/// </summary>
public class ItemDescriptionView : MonoBehaviour
{
}
