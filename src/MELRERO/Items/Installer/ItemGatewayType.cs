/*
 * Declares two int-backed gateway kinds: Permanent (0) and Temporary (1).
 */
namespace MELRERO.Items.Installer;

public enum ItemGatewayType : int
{
    Permanent = 0,
    Temporary = 1
}
